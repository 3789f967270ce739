/*
 * Builds short sequences, nested in the mapping class, that each pair two IMFNode values with a
 * fixed string. Each seqNNN_seq_ class keeps its two nodes from its constructor and hands out a
 * fresh Enumerator from GetEnumerator, so one instance can be walked any number of times, each
 * walk independent of the others. The Enumerator is a small state machine: state 1 yields
 * var1_create_attribute_qname, state 2 yields var2_create_attribute_qname, state 3 yields the
 * class's own string literal, and state 0 ends the walk. seq328_seq_ through seq345_seq_ differ
 * only in that literal. Items come back as object through the non-generic IEnumerable interface,
 * so a consumer receives two nodes followed by a string and must tell them apart.
 */
using System.Collections;
using System.Resources;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;

using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq327_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
                /// <summary>
                /// Advances through the three items of seq327_seq_. Each call moves state one step
                /// forward, stores the item in current and increments pos, so after the third true
                /// return pos is 3 and state is 0.
                /// </summary>
                public bool MoveNext()
                {
                    // state only takes the values 0 to 3 here, so the switch returns on its first
                    // pass and the loop never repeats. Once state is 0, every later call skips the
                    // loop.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The node is read from the enclosing seq327_seq_ instance at the
                                // moment this item is reached.
                                current = closure.var1_create_attribute_qname;
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos++;
                                return true;
                            case 3:
                                // state is set to 0 before returning true, so this third item is
                                // still delivered and only the next call reports the end.
                                state = 0;
                                current = "FrmOthrsUnSecrLongTerm";
                                pos++;
                                return true;
                        }
                    }
                    // Reached only when state is 0, which is the case once the third item has been
                    // yielded. current keeps the last value it was given.
                    return false;
                }

                 /// <summary>
                 /// Nothing to release: the enumerator holds only a reference to its sequence and
                 /// plain value fields.
                 /// </summary>
                 public void Dispose()
                {
                }


            }
		}
		/// <summary>
		/// A three-item sequence: var1_create_attribute_qname, then var2_create_attribute_qname,
		/// then a fixed string. It does no work until it is enumerated.
		/// </summary>
		class seq328_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Set once by the constructor and never changed afterwards, so every enumerator over
			/// this instance sees the same two nodes.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes as given. A null argument is not rejected; it is kept and later
			/// yielded as a null item.
			/// </summary>
			public seq328_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator each time, starting at state 1, so two foreach loops over
			/// one instance run independently.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            /// <summary>
            /// Walks the three items with an explicit state field. closure points back to the
            /// owning seq328_seq_, which is where the nodes are read from.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq328_seq_ closure;
                /// <summary>
                /// 1 means the next MoveNext yields the first node, 2 the second node, and 3 the
                /// string. 0 means the walk is finished.
                /// </summary>
                private int state = 1;

                public Enumerator(seq328_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Puts the enumerator into its finished state: pos returns to 0, and later
                /// MoveNext calls return false without yielding anything again.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Counts the items yielded so far: 0 before the first MoveNext, then 1, 2 and 3.
                /// </summary>
                public int Position { get { return pos; } }

                /// <summary>
                /// Null before the first successful MoveNext. After the end it still holds the
                /// string that was yielded last.
                /// </summary>
                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Trace on a fresh enumerator: the first call yields the first node with pos 1,
                /// the second yields the second node with pos 2, the third yields the string with
                /// pos 3, and the fourth returns false.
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
                                // The last item is a string, not an IMFNode, so consumers of this
                                // object-typed sequence must handle both kinds of item.
                                current = "TotLongTermLoanUnSecrLoan";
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
		/// Yields the two nodes given to the constructor and then its own literal, making three
		/// items on every full walk.
		/// </summary>
		class seq329_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two arguments. No validation happens, so null nodes pass through to
			/// the enumerator unchanged.
			/// </summary>
			public seq329_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq329_seq_ closure;
                /// <summary>
                /// Starts at 1, so the very first MoveNext yields the first node without a separate
                /// start step.
                /// </summary>
                private int state = 1;

                public Enumerator(seq329_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Each call is one step of 1 to 2 to 3 to 0. pos rises in step, so Position always
                /// equals the number of true returns.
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
                                // Returned as the third item. After this, state is 0 and the walk
                                // is over.
                                current = "FrmBankUnSecrShortTerm";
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
		/// A three-item sequence whose last entry is its literal. Nothing is computed until
		/// GetEnumerator is called.
		/// </summary>
		class seq330_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq330_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Creating a fresh Enumerator per call keeps the walk's position out of the sequence,
			/// so the instance itself holds no iteration state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq330_seq_ closure;
                private int state = 1;

                public Enumerator(seq330_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// After this call Position reads 0 and MoveNext returns false. To walk the
                /// sequence again, get a new enumerator from GetEnumerator.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                public bool MoveNext()
                {
                    // With state at 2, for example, one pass sets state to 3, yields the second
                    // node, increments pos and returns true.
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
                                current = "FrmOthrsUnSecrShortTerm";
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
		/// Pairs the two nodes with its literal, in the fixed order first node, second node,
		/// string.
		/// </summary>
		class seq331_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Parameter order matters: the first argument is the first item yielded.
			/// </summary>
			public seq331_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq331_seq_ closure;
                /// <summary>
                /// Only moves forward. No code sets it back to 1, so an enumerator can deliver its
                /// items only once.
                /// </summary>
                private int state = 1;

                public Enumerator(seq331_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Called four times on a fresh enumerator, it returns true, true, true, false,
                /// with Position 1, 2, 3 and then still 3.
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
                                current = "TotShortTermLoanUnSecrLoan";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                /// <summary>
                /// Empty, because the enumerator owns no resources to free.
                /// </summary>
                public void Dispose()
                {
                }


            }
		}
		/// <summary>
		/// Another three-item sequence; only the string it yields last sets it apart from its
		/// neighbours.
		/// </summary>
		class seq332_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Captures the nodes for later use. The enumerator reads them through its closure
			/// field when it reaches states 1 and 2.
			/// </summary>
			public seq332_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            /// <summary>
            /// Keeps current, pos and state per walk, so several enumerators over one seq332_seq_
            /// do not disturb one another.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq332_seq_ closure;
                private int state = 1;

                public Enumerator(seq332_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Each case returns true after setting the next state. Only state 0 leads out of
                /// the loop to the false return.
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
                                // Third and last item. The next call sees state 0 and returns
                                // false.
                                current = "TotUnSecrLoan";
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
		/// Yields two IMFNode values and then a string, always in that order and never more than
		/// three items.
		/// </summary>
		class seq333_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq333_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Cheap to call: it allocates one small enumerator and touches neither node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq333_seq_ closure;
                private int state = 1;

                public Enumerator(seq333_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Does not restore state 1, so it cannot be used to replay the sequence. Position
                /// drops to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Position is 3 once the string has been yielded, and stays 3 after MoveNext
                /// returns false.
                /// </summary>
                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// current is updated before true is returned, so a caller reading Current right
                /// after a true result sees the item just reached.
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
                                current = "TotLoanFund";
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
		/// Holds two nodes and yields them ahead of its literal when enumerated.
		/// </summary>
		class seq334_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both fields are private and assigned only here, so the items yielded for a given
			/// instance never change.
			/// </summary>
			public seq334_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq334_seq_ closure;
                /// <summary>
                /// Its value after each MoveNext on a fresh enumerator is 2, then 3, then 0, and 0
                /// again after that.
                /// </summary>
                private int state = 1;

                public Enumerator(seq334_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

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
                                // Yielded as a string object, so casting this item to IMFNode
                                // throws an InvalidCastException.
                                current = "DeferredTaxLiability";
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
		/// Enumerable of three entries: the two captured nodes followed by its literal.
		/// </summary>
		class seq335_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq335_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// The return type is the non-generic IEnumerator, so items come back typed as object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq335_seq_ closure;
                private int state = 1;

                public Enumerator(seq335_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Leaves current untouched, so Current after Reset still returns whatever was
                /// yielded last.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Calling past the end throws nothing; the method keeps returning false.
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
                                current = "TotFundSrc";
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
		/// Yields the captured nodes and then its literal, as three separate items.
		/// </summary>
		class seq336_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The enumerator reads these fields when each item is reached, not when the enumerator
			/// is created.
			/// </summary>
			public seq336_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq336_seq_ closure;
                /// <summary>
                /// Records which item comes next. 0 is both the finished state and the state Reset
                /// leaves behind.
                /// </summary>
                private int state = 1;

                public Enumerator(seq336_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Walk with nodes A and B: call 1 gives A, call 2 gives B, call 3 gives the
                /// literal, and call 4 returns false.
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
                                current = "GrossBlockFundApply";
                                pos++;
                                return true;
                        }
                    }
                    return false;
                }
            
                /// <summary>
                /// Empty; nothing here needs cleanup.
                /// </summary>
                public void Dispose()
                {
                }


            }
		}
		/// <summary>
		/// Exactly three items when walked to the end. An enumerator stopped early yields fewer.
		/// </summary>
		class seq337_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Accepts the nodes in the order they will be yielded.
			/// </summary>
			public seq337_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq337_seq_ closure;
                /// <summary>
                /// Private to this enumerator, so the walk can only be advanced through MoveNext.
                /// </summary>
                private int state = 1;

                public Enumerator(seq337_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// pos is incremented once per true return, and never on the false return at the
                /// end.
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
                                // Final item. state is set to 0 first, so the next call ends the
                                // walk.
                                current = "Depreciation";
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
		/// Same three-step layout as its neighbours; its last item is the literal below.
		/// </summary>
		class seq338_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq338_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Calling this twice gives two enumerators, each starting at the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq338_seq_ closure;
                private int state = 1;

                public Enumerator(seq338_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// A MoveNext after Reset yields nothing, and Position then reads 0 even though
                /// items were yielded before.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// The switch has no default case, so state 0 skips the loop entirely and reaches
                /// the false return.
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
                                current = "NetBlock";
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
		/// Yields its two nodes and its literal. Either node can be null if null was passed in.
		/// </summary>
		class seq339_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq339_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            /// <summary>
            /// Enumerator over seq339_seq_. Its closure field is its only link to the nodes.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq339_seq_ closure;
                private int state = 1;

                public Enumerator(seq339_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Read-only view of pos, for callers that track how far the walk has gone.
                /// </summary>
                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// States run 1, 2, 3, 0, and each step assigns current before returning true.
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
                                current = "CapWrkProg";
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
		/// Delivers two nodes and then a fixed string, three items in all.
		/// </summary>
		class seq340_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Assignment only; nothing is enumerated or evaluated here.
			/// </summary>
			public seq340_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq340_seq_ closure;
                /// <summary>
                /// The field initializer, not the constructor, sets the start state, so every new
                /// enumerator begins at the first node.
                /// </summary>
                private int state = 1;

                public Enumerator(seq340_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// On the third call state becomes 0 and the literal is yielded. The fourth call
                /// finds state 0 and skips the loop.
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
                                current = "TotFixedAsset";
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
		/// Yields the constructor's two nodes and then its literal.
		/// </summary>
		class seq341_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq341_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each enumerator gets this instance as its closure, so these fields are the single
			/// source of the nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq341_seq_ closure;
                private int state = 1;

                public Enumerator(seq341_seq_ closure)
                {
                    this.closure = closure;
                }

                /// <summary>
                /// Zeroes pos and state together, so Position agrees with an enumerator that yields
                /// nothing more.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Returns true exactly three times on a fresh enumerator.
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
                                current = "GovtOthSecQuoted";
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
		/// Three-item sequence ending in its own literal.
		/// </summary>
		class seq342_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both arguments, which the caller supplies in the order they will be yielded.
			/// </summary>
			public seq342_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq342_seq_ closure;
                /// <summary>
                /// Takes three live values and one terminal value; no other value is assigned
                /// anywhere.
                /// </summary>
                private int state = 1;

                public Enumerator(seq342_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// After a true result, Current is the node or string just reached and Position is
                /// its 1-based index.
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
                                current = "GovOthSecUnQoted";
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
		/// Enumerates its two captured nodes followed by its literal.
		/// </summary>
		class seq343_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq343_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A new enumerator per call, so restarting a walk means calling this again rather than
			/// calling Reset.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq343_seq_ closure;
                private int state = 1;

                public Enumerator(seq343_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                /// <summary>
                /// Equals 1 for the first node, 2 for the second and 3 for the string.
                /// </summary>
                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Advances one state per call. States 1 and 2 take their item from closure, and
                /// state 3 takes the literal.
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
                                current = "TotLongTermInv";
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
		/// Produces the two nodes and then its literal.
		/// </summary>
		class seq344_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both values are kept for the life of the instance, and any enumerator keeps that
			/// instance alive through its closure field.
			/// </summary>
			public seq344_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq344_seq_ closure;
                /// <summary>
                /// Reset also sets this to 0, the same value the walk reaches after its third item.
                /// </summary>
                private int state = 1;

                public Enumerator(seq344_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Four calls on a fresh enumerator return true, true, true, false, and any further
                /// calls keep returning false.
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
                                current = "EquityShares";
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
		/// Last of the three-item sequences here; its final item is the literal below.
		/// </summary>
		class seq345_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Captures the two nodes used in states 1 and 2 of the enumerator.
			/// </summary>
			public seq345_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}



            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private seq345_seq_ closure;
                /// <summary>
                /// Starts at 1; a value of 0 stops the loop at once.
                /// </summary>
                private int state = 1;

                public Enumerator(seq345_seq_ closure)
                {
                    this.closure = closure;
                }

                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }

                public int Position { get { return pos; } }

                public object Current
                {
                    get {return current; }
                }

                /// <summary>
                /// Yields node, node, string. The string is the same object on every walk, because
                /// it is a literal.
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
                                // Third item. Yielding it also ends the walk, since state is left
                                // at 0.
                                current = "PreferShares";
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
		partial class seq346_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First of the two nodes kept by seq346_seq_, private to that class.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node kept by seq346_seq_, alongside var1_create_attribute_qname.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

		}
	}
}
