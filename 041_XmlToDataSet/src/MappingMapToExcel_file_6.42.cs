/*
 * Builds small three-item sequences for MappingMapToExcel_file_6: a sequence class holds two
 * IMFNode values, and its Enumerator yields the first node, then the second node, then a fixed
 * string label such as "UnionExciseDuty" or "TotCreditsToPL". GetEnumerator builds a fresh
 * Enumerator around the sequence object, so separate enumerations start over independently and
 * read the nodes through that shared reference. The state field drives control inside the
 * enumerator: states 1 and 2 hand out the nodes, state 3 hands out the label and sets 0, and state
 * 0 skips the loop so MoveNext returns false. Position counts items handed out, while Current is
 * null before the first successful MoveNext and still holds the label after the end.
 */
using System.Collections;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
		private partial class seq478_seq_ : IEnumerable
        {
            /// <summary>
            /// Returns a new Enumerator on each call, so a second foreach over the same sequence
            /// starts again at state 1 instead of continuing where an earlier loop stopped.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator for seq478_seq_: three successful MoveNext calls yield
            /// var1_create_attribute_qname, var2_create_attribute_qname and "UnionExciseDuty", and
            /// the fourth call returns false.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    // The loop body runs only while state is nonzero, and cases 1, 2 and 3 each
                    // return from inside it, so a call in one of those states hands out exactly
                    // one item; entering with state 0 falls straight through to the false result.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First call: state moves to 2 before returning, so the next call
                            // resumes at the second node; pos goes from 0 to 1.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Second call hands out the second node field and moves on to state 3;
                            // pos becomes 2.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Third call hands out the fixed label and sets state 0, so every
                            // later MoveNext returns false; pos ends at 3 and current keeps
                            // "UnionExciseDuty".
                            case 3:
                                state = 0;
                                current = "UnionExciseDuty";
                                pos += 1;
                                return true;
                        }
                    }

					// Reached only when state was 0 on entry, that is after the label has been
					// handed out; current and pos are left as they were.
					return false;
                }
                /// <summary>
                /// Item from the last successful MoveNext; it starts as null, so reading Current
                /// before the first MoveNext gives null.
                /// </summary>
                private object current;
                /// <summary>
                /// Count of items handed out: 0 before the first MoveNext, 1 after the first node,
                /// 3 after the label.
                /// </summary>
                private int pos;
                /// <summary>
                /// Sequence object whose two node fields are read again on each MoveNext rather
                /// than being captured when the enumerator is built.
                /// </summary>
                private seq478_seq_ closure;

				public Enumerator(seq478_seq_ closure)
				{
					// Stores only the reference; the nodes themselves are fetched through it in
					// cases 1 and 2 of MoveNext.
					this.closure = closure;
				}

                public void Reset()
                {
                    state = 0;
					pos = 0;
                }

				/// <summary>
				/// Reports pos directly, so it tells how many of the three items have been handed
				/// out.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Reading Current does not advance the enumerator; it returns whatever the last
				/// successful MoveNext stored.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Holds nothing to release, so disposing does not end the sequence and later
				/// MoveNext calls behave as before.
				/// </summary>
				public void Dispose()
                {
                }
                /// <summary>
                /// Initial value 1 makes the first MoveNext hand out the first node; 0 is the
                /// finished state.
                /// </summary>
                private int state = 1;
            }

        }

		/// <summary>
		/// Sequence ending in the label "ServiceTax": for nodes A and B passed to the constructor,
		/// enumerating it gives A, B, "ServiceTax" in that order.
		/// </summary>
		private class seq479_seq_ : IEnumerable
        {
			//constructor
            public seq479_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Both arguments are stored as given; a null node is not rejected and later comes
				// out as a null item while MoveNext still returns true.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Each call creates an independent Enumerator over this object, so two enumerations do
            /// not share their state or pos.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// State machine that returns one of the three items per MoveNext and keeps the node
            /// fields out of its own fields by reading them through closure.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // State 1 hands out the first node and leaves state 2 behind for the
                            // next call.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Last item: "ServiceTax" is stored, state drops to 0 and pos reaches
                            // 3, so a fourth call returns false.
                            case 3:
                                state = 0;
                                current = "ServiceTax";
                                pos += 1;
                                return true;
                        }
                    }

					// End of sequence; the label stays in current, so Current still returns
					// "ServiceTax" after this.
					return false;
                }
                private object current;
                private int pos;
                private seq479_seq_ closure;

				//constructor
				public Enumerator(seq479_seq_ closure)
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

				public void Dispose()
                {
                }

                /// <summary>
                /// Begins at 1 so enumeration starts with the first node; the switch only knows
                /// states 1, 2 and 3.
                /// </summary>
                private int state = 1;
            }

			/// <summary>
			/// Set only in the constructor and read by the nested Enumerator through closure, so
			/// they stay fixed for the life of this sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Same three-item pattern with "VATorSaleTax" as the closing label: nodes A and B give A,
		/// B, "VATorSaleTax".
		/// </summary>
		private class seq480_seq_ : IEnumerable
        {
			//constructor
            public seq480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				 // Keeps the two nodes in the order the caller passed them, which is the order
				 // MoveNext hands them out.
				 this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator whose third item is the string "VATorSaleTax", so Current returns an
            /// IMFNode for the first two items and a string for the last.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // With state 1 the first node goes out and pos becomes 1.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // After this case state is 0, so the while loop will not run again and
                            // MoveNext reports the end on every later call.
                            case 3:
                                state = 0;
                                current = "VATorSaleTax";
                                pos += 1;
                                return true;
                        }
                    }

					return false;
                }
                /// <summary>
                /// Typed object because it holds IMFNode values for the first two items and a
                /// string for the third.
                /// </summary>
                private object current;
                private int pos;
                private seq480_seq_ closure;

				//constructor
				public Enumerator(seq480_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Start value 1; once it reaches 0 nothing in MoveNext moves it back.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three-item sequence closing with "OthDutyTaxCess"; for nodes A and B the items are A, B,
		/// "OthDutyTaxCess".
		/// </summary>
		private class seq481_seq_ : IEnumerable
        {
			//constructor
            public seq481_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Arguments are stored without checks; whatever is passed here is exactly what the
				// first two MoveNext calls put into current.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator for seq481_seq_; its item count is fixed at three whatever the node
            /// values are.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Case 1 advances state before returning, so the same call cannot hand
                            // out the first node twice.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Fixed label case: current becomes "OthDutyTaxCess", state becomes 0,
                            // pos becomes 3.
                            case 3:
                                state = 0;
                                current = "OthDutyTaxCess";
                                pos += 1;
                                return true;
                        }
                    }

					// Returns false without touching current, so Current keeps the label after
					// enumeration ends.
					return false;
                }
                private object current;
                private int pos;
                private seq481_seq_ closure;

				//constructor
				public Enumerator(seq481_seq_ closure)
				{
					this.closure = closure;
				}

                public void Reset()
                {
                    state = 0;
					pos = 0;
                }

				/// <summary>
				/// After a full enumeration this returns 3, one per item.
				/// </summary>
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Initial state 1; states 2 and 3 are reached only through cases 1 and 2 of
                /// MoveNext.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence whose label is "TotExciseCustomsVAT"; nodes A and B give the items A, B,
		/// "TotExciseCustomsVAT".
		/// </summary>
		private class seq482_seq_ : IEnumerable
        {
			//constructor
            public seq482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores both nodes for the Enumerator to read later through its closure
				// reference.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Hands back a new Enumerator each time, so enumerating twice yields the three items
            /// twice.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    // Loops only while state is nonzero; each case below returns, so one call
                    // produces one item.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Third item: the constant "TotExciseCustomsVAT" is stored and state 0
                            // ends the sequence.
                            case 3:
                                state = 0;
                                current = "TotExciseCustomsVAT";
                                pos += 1;
                                return true;
                        }
                    }

					return false;
                }
                /// <summary>
                /// Null until the first MoveNext; after the last one it still holds
                /// "TotExciseCustomsVAT".
                /// </summary>
                private object current;
                private int pos;
                private seq482_seq_ closure;

				//constructor
				public Enumerator(seq482_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Starts at 1; the first three MoveNext calls step it 1 to 2 to 3 to 0.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three items ending with "RentInc": for nodes A and B the order is A, B, "RentInc".
		/// </summary>
		private class seq483_seq_ : IEnumerable
        {
			//constructor
            public seq483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Each node is stored unchanged; null nodes are passed through as null items.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator that yields first node, second node, then "RentInc", and returns false
            /// from the fourth call on.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Case 1: first node, pos becomes 1, state becomes 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Case 2: second node, pos becomes 2, state becomes 3.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Case 3: "RentInc", pos becomes 3, state becomes 0 so the loop is
                            // skipped from then on.
                            case 3:
                                state = 0;
                                current = "RentInc";
                                pos += 1;
                                return true;
                        }
                    }

					// End result once state is 0; no field changes here.
					return false;
                }
                private object current;
                private int pos;
                private seq483_seq_ closure;

				//constructor
				public Enumerator(seq483_seq_ closure)
				{
					this.closure = closure;
				}

                public void Reset()
                {
                    state = 0;
					pos = 0;
                }

				/// <summary>
				/// Equals the number of items handed out, from 0 up to 3.
				/// </summary>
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

				public void Dispose()
                {
                }
                /// <summary>
                /// State 1 at creation; a new Enumerator from GetEnumerator is the way to enumerate
                /// again from the start.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence whose closing label is the string "Comissions", spelled exactly as the code has
		/// it; nodes A and B give A, B, "Comissions".
		/// </summary>
		private class seq484_seq_ : IEnumerable
        {
			//constructor
            public seq484_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores the two nodes; the first argument becomes the first item and the second
				// argument the second.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator for seq484_seq_; each successful MoveNext adds 1 to pos.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item is read from closure at this moment, not when the
                            // Enumerator was built.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 3:
                                state = 0;
                                // The label string is compared nowhere here; it is handed out
                                // exactly as written, so any consumer matching on it needs this
                                // spelling.
                                current = "Comissions";
                                pos += 1;
                                return true;
                        }
                    }

					// Once the label has gone out, every call returns false here.
					return false;
                }
                private object current;
                private int pos;
                private seq484_seq_ closure;

				//constructor
				public Enumerator(seq484_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Starting state 1 means the first MoveNext hands out a node, not the label.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence closing with "Dividends": nodes A and B give the items A, B, "Dividends".
		/// </summary>
		private class seq485_seq_ : IEnumerable
        {
			//constructor
            public seq485_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Arguments stored as given; no copy of the nodes is made here, only the
				// references are kept.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator yielding three items from this sequence, the last being the string
            /// "Dividends".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // State 1 branch: first node out, state 2 set for the next call.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // State 3 branch: "Dividends" out and state set to 0, which ends the
                            // sequence after three items.
                            case 3:
                                state = 0;
                                current = "Dividends";
                                pos += 1;
                                return true;
                        }
                    }

					return false;
                }
                /// <summary>
                /// Holds the current item; it switches from IMFNode values to a string on the third
                /// call.
                /// </summary>
                private object current;
                private int pos;
                private seq485_seq_ closure;

				//constructor
				public Enumerator(seq485_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Starts at 1; 0 means finished.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three-item sequence with "InterestInc" as its label; nodes A and B yield A, B,
		/// "InterestInc".
		/// </summary>
		private class seq486_seq_ : IEnumerable
        {
			//constructor
            public seq486_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores the nodes in order; the Enumerator reads them through its closure
				// reference on the first two calls.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator that returns true three times and false afterwards.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First call: pos goes 0 to 1 and the first node is current.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Third call: the label "InterestInc" becomes current, pos is 3 and
                            // state 0 stops any further items.
                            case 3:
                                state = 0;
                                current = "InterestInc";
                                pos += 1;
                                return true;
                        }
                    }

					return false;
                }
                private object current;
                private int pos;
                private seq486_seq_ closure;

				//constructor
				public Enumerator(seq486_seq_ closure)
				{
					this.closure = closure;
				}

                public void Reset()
                {
                    state = 0;
					pos = 0;
                }


					/// <summary>
					/// Reports pos, which is 3 once the label has been handed out.
					/// </summary>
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Initial state 1; each case sets the state for the following call before it
                /// returns.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence ending in "ProfitOnSaleFixedAsset"; nodes A and B produce A, B,
		/// "ProfitOnSaleFixedAsset".
		/// </summary>
		private class seq487_seq_ : IEnumerable
        {
			//constructor
            public seq487_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Both nodes are kept unchecked; null values come out later as null items.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator for seq487_seq_; it hands out the two nodes before the label, never the
            /// label first.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Case 1 hands out the first node and sets state 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Case 2 hands out the second node and sets state 3.
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Case 3 hands out "ProfitOnSaleFixedAsset" and sets state 0; pos is
                            // then 3.
                            case 3:
                                state = 0;
                                current = "ProfitOnSaleFixedAsset";
                                pos += 1;
                                return true;
                        }
                    }

					// False from here on, with Current still returning the label.
					return false;
                }
                private object current;
                private int pos;
                private seq487_seq_ closure;

				//constructor
				public Enumerator(seq487_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// State 1 at construction, so the first MoveNext starts with the first node.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence whose label is "ProfitOnInvChrSTT": nodes A and B give A, B,
		/// "ProfitOnInvChrSTT".
		/// </summary>
		private class seq488_seq_ : IEnumerable
        {
			//constructor
            public seq488_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores the two nodes that the first two MoveNext calls will hand out.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator producing exactly three items, two nodes then the label.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item: the first node, with pos stepping from 0 to 1.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Last item: "ProfitOnInvChrSTT"; setting state 0 makes the next call
                            // return false.
                            case 3:
                                state = 0;
                                current = "ProfitOnInvChrSTT";
                                pos += 1;
                                return true;
                        }
                    }

					return false;
                }
                /// <summary>
                /// Null before enumeration starts; holds the label after it ends.
                /// </summary>
                private object current;
                private int pos;
                private seq488_seq_ closure;

				//constructor
				public Enumerator(seq488_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Begins at 1 and reaches 0 after the third successful MoveNext.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three-item sequence ending with "ProfitOnOthInv": for nodes A and B the items are A, B,
		/// "ProfitOnOthInv".
		/// </summary>
		private class seq489_seq_ : IEnumerable
        {
			//constructor
	public seq489_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
	{
				// Keeps the nodes as passed, in the order the Enumerator will hand them out.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator whose Position counts 1, 2, 3 across the three successful MoveNext calls.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Case 1: first node, then state 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Case 3: "ProfitOnOthInv", then state 0 so the loop is skipped on
                            // later calls.
                            case 3:
                                state = 0;
                                current = "ProfitOnOthInv";
                                pos += 1;
                                return true;
                        }
                    }

					// Returned once all three items are out.
					return false;
                }
                private object current;
                private int pos;
                private seq489_seq_ closure;

				//constructor
				public Enumerator(seq489_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Initial state 1; 0 is the finished state.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence with the label "ProfitOnCurrFluct": nodes A and B yield A, B,
		/// "ProfitOnCurrFluct".
		/// </summary>
		private class seq490_seq_ : IEnumerable
        {
			//constructor
            public seq490_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores the two nodes; no validation, so null passes straight through as an item.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator for seq490_seq_, returning two nodes and then the label.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First call hands out the first node; pos 1, state 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Third call hands out "ProfitOnCurrFluct"; pos 3, state 0.
                            case 3:
                                state = 0;
                                current = "ProfitOnCurrFluct";
                                pos += 1;
                                return true;
                        }
                    }

					// End of the sequence; current still holds "ProfitOnCurrFluct".
					return false;
                }
                private object current;
                private int pos;
                private seq490_seq_ closure;

				//constructor
				public Enumerator(seq490_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Starts at 1 so the first item is the first node.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}


		/// <summary>
		/// Sequence closing with "ProfitOnAgriIncome"; nodes A and B give A, B,
		/// "ProfitOnAgriIncome".
		/// </summary>
		private class seq491_seq_ : IEnumerable
        {
			//constructor
            public seq491_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Both node references are kept for the Enumerator, first argument first.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator that gives three items and then false on each further call.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item is the first stored node; state moves to 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Final item "ProfitOnAgriIncome"; state 0 ends the sequence with pos
                            // at 3.
                            case 3:
                                state = 0;
                                current = "ProfitOnAgriIncome";
                                pos += 1;
                                return true;
                        }
                    }

					// No item left; returns false and leaves current on the label.
					return false;
                }
                private object current;
                private int pos;
                private seq491_seq_ closure;

				//constructor
				public Enumerator(seq491_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// State 1 at creation; only MoveNext changes it after that.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence with "MiscOthIncome" as its last item: nodes A and B give A, B,
		/// "MiscOthIncome".
		/// </summary>
		private class seq492_seq_ : IEnumerable
        {
			//constructor
            public seq492_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores the nodes unchanged for the Enumerator's first two items.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator for seq492_seq_; each GetEnumerator call starts one fresh at state 1.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Case 1 hands out the first node and sets pos to 1.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Case 3 hands out "MiscOthIncome", sets pos to 3 and state to 0.
                            case 3:
                                state = 0;
                                current = "MiscOthIncome";
                                pos += 1;
                                return true;
                        }
                    }

					// Returned for any call after the third.
					return false;
                }
                private object current;
                private int pos;
                private seq492_seq_ closure;

				//constructor
				public Enumerator(seq492_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Starts at 1; the first MoveNext therefore takes case 1.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Three-item sequence ending in "TotOthIncome"; nodes A and B produce A, B,
		/// "TotOthIncome".
		/// </summary>
		private class seq493_seq_ : IEnumerable
        {
			//constructor
            public seq493_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Keeps the nodes as given; a null argument becomes a null item later.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator returning two nodes and the string "TotOthIncome".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First call: first node out, state 2 left for the next call.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Third call: "TotOthIncome" out, state 0, pos 3.
                            case 3:
                                state = 0;
                                current = "TotOthIncome";
                                pos += 1;
                                return true;
                        }
                    }

					// End reached; Current still returns "TotOthIncome".
					return false;
                }
                private object current;
                private int pos;
                private seq493_seq_ closure;

				//constructor
				public Enumerator(seq493_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// State 1 at the start; reaches 0 after the label.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence ending with "ClosingStock": nodes A and B yield A, B, "ClosingStock".
		/// </summary>
		private class seq494_seq_ : IEnumerable
        {
		//constructor
            public seq494_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores both nodes; they are read through the Enumerator's closure reference on
				// its first and second MoveNext.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator for seq494_seq_ with a fixed length of three items.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // Case 1: first node, pos 1, state 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Case 3: "ClosingStock", pos 3, state 0.
                            case 3:
                                state = 0;
                                current = "ClosingStock";
                                pos += 1;
                                return true;
                        }
                    }

					// False once state is 0; current and pos keep their last values.
					return false;
                }
                private object current;
                private int pos;
                private seq494_seq_ closure;

				//constructor
				public Enumerator(seq494_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Initial state 1 so enumeration starts with the first node.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		/// <summary>
		/// Sequence closing with "TotCreditsToPL"; for nodes A and B the items are A, B,
		/// "TotCreditsToPL".
		/// </summary>
		private class seq495_seq_ : IEnumerable
        {
			//constructor
            public seq495_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores the two nodes in the order they will be handed out.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            /// <summary>
            /// Enumerator that hands out three items, ending with "TotCreditsToPL".
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                //IEnumerator returns any yield parameter value one by one on MoveNext()
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item: the first node; the state moves to 2.
                            case 1:
                                state = 2;
                                current = closure.var1_create_attribute_qname;
                                pos += 1;
                                return true;
                            case 2:
                                state = 3;
                                current = closure.var2_create_attribute_qname;
                                pos += 1;
                                return true;
                            // Last item: "TotCreditsToPL"; state 0 makes every later call return
                            // false.
                            case 3:
                                state = 0;
                                current = "TotCreditsToPL";
                                pos += 1;
                                return true;
                        }
                    }

					// Returned after the third item.
					return false;
                }
                private object current;
                private int pos;
                private seq495_seq_ closure;

				//constructor
				public Enumerator(seq495_seq_ closure)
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

				public void Dispose()
                {
                }
                /// <summary>
                /// Starts at 1 and ends at 0 once the label is out.
                /// </summary>
                private int state = 1;
            }

			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}

		private partial class seq496_seq_ : IEnumerable
        {
			//constructor
            public seq496_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
				// Stores the two nodes as given; the Enumerator reaches them only through its
				// closure reference.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
            }

            /// <summary>
            /// Creates a fresh Enumerator each call, so every enumeration starts at state 1.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Item from the last successful MoveNext; null until then.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items handed out so far; Position returns it directly.
                /// </summary>
                private int pos;
                /// <summary>
                /// Reference to the owning seq496_seq_ whose node fields the Enumerator reads.
                /// </summary>
                private seq496_seq_ closure;

				//constructor
				public Enumerator(seq496_seq_ closure)
				{
					// Keeps the reference only; the node fields stay in the sequence object.
					this.closure = closure;
				}

                public void Reset()
                {
                    state = 0;
					pos = 0;
                }

				/// <summary>
				/// Returns pos, the count of items handed out so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Returns the stored item without moving the enumerator forward.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

                /// <summary>
                /// Starts at 1; Reset sets it and pos back to 0.
                /// </summary>
                private int state = 1;
            }

			/// <summary>
			/// Set only by the constructor, so they stay fixed for the life of this sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}


}
