/*
 * Builds element content on demand for a mapping that writes rows into an output tree. Ten small
 * sequence classes each yield exactly three items when enumerated: two attribute nodes passed to
 * the constructor, then a fixed string literal. The join class takes one input node collection
 * through ten filter stages in a fixed order. For every node a stage's filter yields, it creates
 * one element with a shared QName; the element's content is a per-stage sequence built from that
 * stage's attribute node, a second shared QName and the filtered node. Every enumerator is a state
 * machine: each MoveNext call resumes at the saved state, produces one item or finishes, and
 * Position counts the items produced so far.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Types;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq2482_seq_ : IEnumerable
        {
            /// <summary>
            /// Only keeps the two node references. Nothing is read from them until an enumerator's
            /// MoveNext runs, so enumeration yields whatever the fields hold at that moment.
            /// </summary>
            public seq2482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each call returns a new enumerator that starts at state 1, so separate passes over
            /// the same sequence run independently and each one yields all three items.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the last yielded item. It stays null until the first successful MoveNext
                /// and keeps the last item after the sequence has ended.
                /// </summary>
                private object current;
                /// <summary>
                /// Counts successful MoveNext calls. Position is 1 while the first node is current
                /// and 3 once the string literal has been yielded.
                /// </summary>
                private int pos = 0;
                /// <summary>
                /// Starts at 1 so the first MoveNext yields the first node. A value of 0 marks a
                /// finished sequence and falls into the default branch.
                /// </summary>
                int state = 1;

                /// <summary>
                /// The owning sequence, through which MoveNext reads the two stored nodes.
                /// </summary>
                seq2482_seq_ closure;
                public Enumerator(seq2482_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// Every branch ends in a return, so the loop body runs once per call and the
                /// switch only picks the resume point. Trace: calls one to three yield node one,
                /// node two and the literal; call four returns false.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                // The state advances before the value is set and the method
                                // returns, so the next call resumes at the second node.
                                state = 2;
                                // A null node is still yielded as an item: MoveNext returns true
                                // and Current is null.
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                // Setting 0 here ends the sequence. The next call reaches the
                                // default branch, so exactly three items come out.
                                state = 0;
                                // The third item is a plain string, not a node, so anything
                                // reading Current must accept mixed item types.
                                this.current = "DividendGross";
                                pos++; return true;
                            // Handles state 0 and any unknown state. Calls after the end keep
                            // returning false and leave Current on the last item.
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Has the same three-item shape as the sequence above: the two constructor nodes first,
        /// then the literal "InterestGross".
        /// </summary>
        private class seq2483_seq_ : IEnumerable
        {
            /// <summary>
            /// The two nodes are stored by reference and yielded in field order, this one first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // A new enumerator is created per call, so no position is shared between consumers
                // of one sequence instance.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                /// <summary>
                /// Starting at 1 rather than 0 matters, because 0 is the finished state handled by
                /// the default branch.
                /// </summary>
                int state = 1;

                seq2483_seq_ closure;
                public Enumerator(seq2483_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// Each call moves one step: state 1 gives the first node, 2 the second, 3 the
                /// literal, then false.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                // Moving to 0 before returning the literal means a fourth call
                                // returns false without touching the closure again.
                                state = 0;
                                this.current = "InterestGross";
                                pos++; return true;
                            // Any state other than 1, 2 or 3 ends enumeration with false.
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Yields the two constructor nodes, then the literal "RentFromMachPlantBldgs", and then
        /// stops.
        /// </summary>
        private class seq2484_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2484_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // Each enumerator keeps only a reference to this sequence, so the two nodes are
                // never copied into it.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                /// <summary>
                /// State values used here: 1 for the first node, 2 for the second, 3 for the
                /// literal and 0 when done.
                /// </summary>
                int state = 1;

                seq2484_seq_ closure;
                public Enumerator(seq2484_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// Position after each successful call reads 1, 2 and 3. A fourth call leaves it at
                /// 3 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                // The terminal state is set before the final item is returned, so
                                // the sequence ends after this item.
                                state = 0;
                                this.current = "RentFromMachPlantBldgs";
                                pos++; return true;
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Like the other sequences, yields its two constructor nodes and then the literal
        /// "OthersGross". Null nodes are passed through as items unchanged.
        /// </summary>
        private class seq2485_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2485_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // A fresh enumerator per call is what lets this sequence be enumerated more than
                // once.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                int state = 1;

                seq2485_seq_ closure;
                public Enumerator(seq2485_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// The switch resumes at the saved state. Each case stores the next state, sets
                /// Current, counts the item and returns true.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                // Zero here is the finished marker shared by all these
                                // enumerators.
                                state = 0;
                                this.current = "OthersGross";
                                pos++; return true;
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Yields the two constructor nodes, then the literal "Expenses", for three items in all.
        /// </summary>
        private class seq2486_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2486_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // Enumeration is lazy: the nodes are read from the closure only when MoveNext
                // reaches their state.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                int state = 1;

                seq2486_seq_ closure;
                public Enumerator(seq2486_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// Trace: state 1 yields the first node and moves to 2; state 2 yields the second
                /// and moves to 3; state 3 yields the literal and moves to 0; state 0 returns
                /// false.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                state = 0;
                                this.current = "Expenses";
                                pos++; return true;
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Yields the two constructor nodes, then the literal "Depreciation", and then ends.
        /// </summary>
        private class seq2487_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2487_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // Every call gives an independent enumerator starting at the first node.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                int state = 1;

                seq2487_seq_ closure;
                public Enumerator(seq2487_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// The string item is the only value that does not come from the closure. The two
                /// nodes are read from the closure at the moment their state is reached.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                state = 0;
                                this.current = "Depreciation";
                                pos++; return true;
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Yields the two constructor nodes, then the literal "WinLottRacePuzz", in that fixed
        /// order.
        /// </summary>
        private class seq2488_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2488_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // A new enumerator is returned each time, so callers can restart by asking again.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                int state = 1;

                seq2488_seq_ closure;
                public Enumerator(seq2488_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// A call after the third item hits the default branch and returns false, and
                /// Current still holds the literal.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                state = 0;
                                this.current = "WinLottRacePuzz";
                                pos++; return true;
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Yields the two constructor nodes, then the literal "Receipts", three items in total.
        /// </summary>
        private class seq2489_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2489_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // Each enumerator holds this instance as its closure and reads both nodes through
                // it.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                int state = 1;

                seq2489_seq_ closure;
                public Enumerator(seq2489_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// Position increases only on a true result, so it always equals the number of
                /// items handed out.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                state = 0;
                                this.current = "Receipts";
                                pos++; return true;
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Yields the two constructor nodes, then the literal "DeductSec57".
        /// </summary>
        private class seq2490_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2490_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // A fresh enumerator per call keeps separate passes from interfering with each
                // other.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                int state = 1;

                seq2490_seq_ closure;
                public Enumerator(seq2490_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// The same three-step machine as the other sequences. Only the literal in state 3
                /// differs.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                state = 0;
                                this.current = "DeductSec57";
                                pos++; return true;
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        /// <summary>
        /// Yields the two constructor nodes, then the literal "IncChargeable", and then reports the
        /// end.
        /// </summary>
        private class seq2491_seq_ : IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2491_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // Each call returns a new enumerator starting at state 1.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos = 0;
                int state = 1;

                seq2491_seq_ closure;
                public Enumerator(seq2491_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// After state 3 the enumerator is finished, and further calls return false without
                /// changing Position.
                /// </summary>
                public bool MoveNext()
                {
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                this.current = closure.var1_create_attribute_qname;
                                pos++; return true;
                            case 2:
                                state = 3;
                                this.current = closure.var2_create_attribute_qname;
                                pos++; return true;
                            case 3:
                                state = 0;
                                this.current = "IncChargeable";
                                pos++; return true;
                            default: return false;
                        }
                }

                public void Dispose() { }
            }
        }
        private partial class seq2492_join : IEnumerable
        {
            /// <summary>
            /// The single input collection shared by all ten stages. Each stage tests it with
            /// Exists and wraps it in a new filter object of its own.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Name given to every element this join creates, whichever stage produced it.
            /// </summary>
            private QName var3_create_qname;
            /// <summary>
            /// Attribute node for the first stage. The fields var7 through var23 serve the nine
            /// later stages, one each, in stage order.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            /// <summary>
            /// Second QName passed into every stage's content sequence, together with that stage's
            /// attribute node and the filtered node.
            /// </summary>
            private QName var5_create_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            private Altova.Mapforce.IMFNode var23_create_attribute_qname;
            /// <summary>
            /// Only stores the references. No filtering and no element creation happen until the
            /// join is enumerated.
            /// </summary>
            public seq2492_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_qname = var5_create_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var23_create_attribute_qname = var23_create_attribute_qname;
            }
            public IEnumerator GetEnumerator()
            {
                // Each enumerator builds its own filter enumerators, so two passes over the join
                // do not share filter progress.
                return new Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Holds the element created by the latest successful MoveNext.
                /// </summary>
                private object current;
                private int pos = 0;
                /// <summary>
                /// Starts at 1, the entry of the first stage. Each stage uses an entry state that
                /// tests the input and builds the filter, a loop state that yields elements, and an
                /// exit state that disposes the filter.
                /// </summary>
                int state = 1;

                seq2492_join closure;
                /// <summary>
                /// One filter enumerator per stage. Each is created at its stage's entry and set to
                /// null after disposal, so a finished stage holds no enumerator.
                /// </summary>
                System.Collections.IEnumerator var2_filter;
                System.Collections.IEnumerator var6_filter;
                System.Collections.IEnumerator var8_filter;
                System.Collections.IEnumerator var10_filter;
                System.Collections.IEnumerator var12_filter;
                System.Collections.IEnumerator var14_filter;
                System.Collections.IEnumerator var16_filter;
                System.Collections.IEnumerator var18_filter;
                System.Collections.IEnumerator var20_filter;
                System.Collections.IEnumerator var22_filter;
                public Enumerator(seq2492_join closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }


                /// <summary>
                /// Stages run strictly one after another, so the output is grouped by stage.
                /// Example: if filter one yields two nodes and filter two yields one, calls one and
                /// two return elements from stage one, call three returns one from stage two, and
                /// Position reads 1, 2, 3.
                /// </summary>
                public bool MoveNext()
                {
                    // Every case ends in a goto or a return, so the loop body runs once per call
                    // and the gotos chain the states together within that call.
                    for (; ; )
                        switch (state)
                        {
                            case 1:
                                // The loop state is recorded before the existence test. A later
                                // call therefore resumes iterating the filter instead of building
                                // it again.
                                state = 3;
                                // An empty input skips the stage without creating a filter. With
                                // an empty input, one call jumps through every stage entry and
                                // returns false.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 6; goto case 6; }
                                // The filter enumerator is built over the same shared input that
                                // every later stage also uses.
                                var2_filter = new MappingMapToExcel_file_6.seq2493_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 3;
                            case 3:
                                // Re-storing the loop state keeps the resume point on this filter
                                // across the calls that return elements.
                                state = 3;
                                // When the filter is exhausted, control goes to the exit state,
                                // which disposes the filter before the next stage starts.
                                if (!var2_filter.MoveNext()) { state = 4; }
                                else
                                {
                                    // The cast requires each filtered item to be a node, and any
                                    // other item throws InvalidCastException. The content sequence
                                    // gets this stage's attribute node, the second QName and the
                                    // filtered node, and the element takes the shared name.
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2494_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var2_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 4;
                            case 4:
                                // The next stage's entry is stored before disposal, so a later
                                // call never returns to this exhausted filter.
                                state = 6;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                                // Clearing the field after disposal leaves no finished enumerator
                                // held by this object.
                                var2_filter = null;
                                goto case 6;
                            // The second stage follows the same pattern with its own filter class
                            // and content sequence, paired with attribute node var7.
                            case 6:
                                state = 8;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 11; goto case 11; }
                                var6_filter = new MappingMapToExcel_file_6.seq2495_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 8;
                            case 8:
                                state = 8;
                                if (!var6_filter.MoveNext()) { state = 9; }
                                else
                                {
                                    // Only the content sequence and the attribute node change from
                                    // stage to stage. The element name and the second QName stay
                                    // the same.
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2496_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var6_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 9;
                            case 9:
                                state = 11;
                                // The exhausted filter is disposed before the third stage builds
                                // its own.
                                Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
                                var6_filter = null;
                                goto case 11;
                            // The third stage pairs its filter with attribute node var9.
                            case 11:
                                state = 13;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 16; goto case 16; }
                                var8_filter = new MappingMapToExcel_file_6.seq2497_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 13;
                            case 13:
                                state = 13;
                                // A false result here means no more nodes for this stage, not the
                                // end of the join.
                                if (!var8_filter.MoveNext()) { state = 14; }
                                else
                                {
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2498_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var8_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 14;
                            case 14:
                                state = 16;
                                Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
                                var8_filter = null;
                                goto case 16;
                            // The fourth stage pairs its filter with attribute node var11.
                            case 16:
                                state = 18;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 21; goto case 21; }
                                var10_filter = new MappingMapToExcel_file_6.seq2499_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 18;
                            case 18:
                                state = 18;
                                if (!var10_filter.MoveNext()) { state = 19; }
                                else
                                {
                                    // Elements for this stage are produced one per filtered node,
                                    // in the order the filter yields them.
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2500_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var10_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 19;
                            case 19:
                                state = 21;
                                Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
                                var10_filter = null;
                                goto case 21;
                            // The fifth stage pairs its filter with attribute node var13.
                            case 21:
                                state = 23;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 26; goto case 26; }
                                var12_filter = new MappingMapToExcel_file_6.seq2501_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 23;
                            case 23:
                                state = 23;
                                if (!var12_filter.MoveNext()) { state = 24; }
                                else
                                {
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2502_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var12_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 24;
                            case 24:
                                state = 26;
                                Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
                                var12_filter = null;
                                goto case 26;
                            // The sixth stage pairs its filter with attribute node var15.
                            case 26:
                                state = 28;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 31; goto case 31; }
                                var14_filter = new MappingMapToExcel_file_6.seq2503_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 28;
                            case 28:
                                state = 28;
                                if (!var14_filter.MoveNext()) { state = 29; }
                                else
                                {
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2504_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var14_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 29;
                            case 29:
                                state = 31;
                                Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
                                var14_filter = null;
                                goto case 31;
                            // The seventh stage pairs its filter with attribute node var17.
                            case 31:
                                state = 33;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 36; goto case 36; }
                                var16_filter = new MappingMapToExcel_file_6.seq2505_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 33;
                            case 33:
                                state = 33;
                                if (!var16_filter.MoveNext()) { state = 34; }
                                else
                                {
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2506_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var16_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 34;
                            case 34:
                                state = 36;
                                Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
                                var16_filter = null;
                                goto case 36;
                            // The eighth stage pairs its filter with attribute node var19.
                            case 36:
                                state = 38;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 41; goto case 41; }
                                var18_filter = new MappingMapToExcel_file_6.seq2507_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 38;
                            case 38:
                                state = 38;
                                if (!var18_filter.MoveNext()) { state = 39; }
                                else
                                {
                                    // The attribute node and content sequence used here both
                                    // belong to this stage only.
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2509_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var18_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 39;
                            case 39:
                                state = 41;
                                Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
                                var18_filter = null;
                                goto case 41;
                            // The ninth stage pairs its filter with attribute node var21.
                            case 41:
                                state = 43;
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 46; goto case 46; }
                                var20_filter = new MappingMapToExcel_file_6.seq2510_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 43;
                            case 43:
                                state = 43;
                                if (!var20_filter.MoveNext()) { state = 44; }
                                else
                                {
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2512_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var20_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 44;
                            case 44:
                                state = 46;
                                Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
                                var20_filter = null;
                                goto case 46;
                            // The last stage pairs its filter with attribute node var23.
                            case 46:
                                state = 48;
                                // There is no following stage, so an empty input ends enumeration
                                // here with state 0 instead of jumping on.
                                if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
                                var22_filter = new MappingMapToExcel_file_6.seq2513_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                goto case 48;
                            case 48:
                                state = 48;
                                // When this filter runs out, the exit state finishes the whole
                                // join.
                                if (!var22_filter.MoveNext()) { state = 49; }
                                else
                                {
                                    this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq2514_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode) var22_filter.Current));
                                    pos++;
                                    return true;
                                }
                                goto case 49;
                            case 49:
                                // State 0 sends any later call to the default branch, so the join
                                // keeps returning false.
                                state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
                                var22_filter = null;
                                return false;
                            // Handles state 0 and any state that is not a stage entry, loop or
                            // exit, ending enumeration.
                            default: return false;
                        }
                }
            }
        }
    }
}
