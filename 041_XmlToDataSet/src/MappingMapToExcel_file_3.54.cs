/*
 * Defines a run of private sequence types nested in the mapping class. Each one yields exactly
 * three items: the two IMFNode values passed to its constructor, in that order, and then one fixed
 * string literal. GetEnumerator builds a new Enumerator over the owning instance. That enumerator
 * moves a state counter from 1 through 3 to the end value 0, setting Current and adding one to
 * Position for each item. The last region declares only the fields of a join type, which are two
 * QName values and a set of IMFNode values, and no methods.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		#region seq562

		private partial class seq562_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that become the first and second items. The enumerator reads
			/// them through its closure reference during MoveNext, so it yields whatever these
			/// fields hold at that moment.
			/// </summary>
			public seq562_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh Enumerator starting at state 1, so the sequence can be
				// walked from the start again any number of times.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq562_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet, 2 and 3 mean one or two items are
				/// out, and 0 means the sequence has ended.
				/// </summary>
				private int state = 1;

				public Enumerator(seq562_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to the end value 0 and clears pos, so a MoveNext called after Reset
				/// returns false rather than yielding the first node again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items yielded so far. It is 0 before the first MoveNext, then 1, 2
				/// and 3, and it stays at 3 once the sequence has ended.
				/// </summary>
				public int Position { get { return pos; } }

				/// <summary>
				/// Is null until the first successful MoveNext, and keeps the fixed string after
				/// the last one because the false return leaves it unchanged.
				/// </summary>
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. When state
					// is already 0, control skips straight to the false return.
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
								// The third and last item is a plain string rather than a node, so
								// code reading Current must handle both item types.
								current = "PropCoOwnedFlg";
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, that is on the fourth call and on every call
					// after it.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion seq562

		#region seq563

		/// <summary>
		/// Yields the first constructor node, the second constructor node and then
		/// "AsseseeShareProperty", one item per successful MoveNext.
		/// </summary>
		private class seq563_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq563_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq563_seq_ closure;
				/// <summary>
				/// Starting at 1 lets the first MoveNext yield the first node without any separate
				/// start check.
				/// </summary>
				private int state = 1;

				public Enumerator(seq563_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// For a new enumerator, this call sets state to 2, makes Current the
							// first node and raises Position from 0 to 1.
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
								current = "AsseseeShareProperty";
								pos++;
								return true;
						}
					}
					// After three true results, the fourth call ends up here and keeps returning
					// false from then on.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion seq563

		#region seq564

		/// <summary>
		/// Has the same three-item shape as the neighbouring sequences and ends with
		/// "AnnualLetableValue"; among these types only the final literal differs.
		/// </summary>
		private class seq564_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq564_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				// Passes this instance as the closure, so the enumerator reads both nodes from its
				// fields at each step.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq564_seq_ closure;
				private int state = 1;

				public Enumerator(seq564_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// State 3 is the last live state. It moves to 0 before returning, so
							// the next call finds the loop condition false at once.
							case 3:
								state = 0;
								current = "AnnualLetableValue";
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
		#endregion seq564

		#region seq565

		/// <summary>
		/// Yields the first node, then the second node, then the literal "RentNotRealized", after
		/// which MoveNext reports the end.
		/// </summary>
		private class seq565_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq565_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq565_seq_ closure;
				/// <summary>
				/// A newly built enumerator always starts at 1 here, regardless of what any other
				/// enumerator over the same closure has done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq565_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Pairs with the constructor's first argument: whatever node the
								// caller passed first, including null, is yielded first.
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
								current = "RentNotRealized";
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// The enumerator holds nothing to release, so disposing it in the middle of the
				/// sequence changes neither state nor pos.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion seq565

		#region seq566

		/// <summary>
		/// A three-item sequence whose last item is "LocalTaxes", preceded by the two nodes in
		/// constructor order.
		/// </summary>
		private class seq566_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq566_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// The only link to the nodes. Several enumerators can share one closure and each
				/// keeps its own state and pos.
				/// </summary>
				private seq566_seq_ closure;
				private int state = 1;

				public Enumerator(seq566_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// From state 2, this step yields the second node and raises Position
							// to 2, leaving one item still to come.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "LocalTaxes";
								pos++;
								return true;
						}
					}
					// Once this returns false it keeps doing so, because nothing but Reset changes
					// state after it reaches 0, and Reset also sets it to 0.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion seq566

		#region seq567

		/// <summary>
		/// Yields the two constructor nodes and then "TotalUnrealizedAndTax", so a consumer always
		/// sees exactly three items.
		/// </summary>
		private class seq567_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq567_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq567_seq_ closure;
				private int state = 1;

				public Enumerator(seq567_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Gives no way back to state 1. To enumerate again, call GetEnumerator on the
				/// sequence for a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// The final step yields the literal and sets state to 0 in the same
							// call, so the end is reported by the next MoveNext rather than by
							// this one.
							case 3:
								state = 0;
								current = "TotalUnrealizedAndTax";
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
		#endregion seq567

		#region seq568

		/// <summary>
		/// Follows the same node, node, literal pattern, ending with "BalanceALV".
		/// </summary>
		private class seq568_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq568_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq568_seq_ closure;
				private int state = 1;

				public Enumerator(seq568_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position comes from pos, which goes up once per true return and so never runs
				/// past 3.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// Reached only after one earlier true return, because nothing else in
							// this type sets state to 2.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "BalanceALV";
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
		#endregion seq568

		#region seq569

		/// <summary>
		/// Yields the first node, the second node and then "ThirtyPercentOfBalance" before ending.
		/// </summary>
		private class seq569_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq569_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq569_seq_ closure;
				/// <summary>
				/// A state field is used instead of an iterator block, so the IMFEnumerator members
				/// Position and Reset can be backed directly by pos and state.
				/// </summary>
				private int state = 1;

				public Enumerator(seq569_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
								// The literal is placed in Current as an object, the same field
								// that held the two nodes in the earlier steps.
								current = "ThirtyPercentOfBalance";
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
		#endregion seq569

		#region seq570

		/// <summary>
		/// Yields the two captured nodes in order, then "IntOnBorwCap", then reports the end.
		/// </summary>
		private class seq570_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq570_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq570_seq_ closure;
				/// <summary>
				/// The only value that drives MoveNext's choice of item; pos only counts and is
				/// never read to decide anything.
				/// </summary>
				private int state = 1;

				public Enumerator(seq570_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
								current = "IntOnBorwCap";
								pos++;
								return true;
						}
					}
					// For example, after yielding the first node, the second node and
					// "IntOnBorwCap", the fourth call returns false and Position stays 3.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion seq570

		#region seq571

		/// <summary>
		/// A three-item sequence ending with "TotalDeduct", after the first and then the second
		/// constructor node.
		/// </summary>
		private class seq571_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq571_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq571_seq_ closure;
				private int state = 1;

				public Enumerator(seq571_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Clears pos to 0 along with state, so Position reads 0 after Reset even
					// though no further items will come.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// Moving to 0 here stops the sequence; any later MoveNext falls
							// through to the false return without touching Current.
							case 3:
								state = 0;
								current = "TotalDeduct";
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
		#endregion seq571

		#region seq572

		/// <summary>
		/// Yields the two nodes and then "NotUsed1"; the literal is emitted like every other item
		/// of this type.
		/// </summary>
		private class seq572_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq572_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq572_seq_ closure;
				/// <summary>
				/// Initialised to 1 at construction. Only MoveNext steps it forward and only Reset
				/// sets it to 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq572_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// Yields the second node whether or not it equals the first; the two
							// items are never compared or merged.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "NotUsed1";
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
		#endregion seq572

		#region seq573

		/// <summary>
		/// Yields the first node, the second node and then "NotUsed2", three items in all.
		/// </summary>
		private class seq573_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq573_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq573_seq_ closure;
				private int state = 1;

				public Enumerator(seq573_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Sets state to 0, the value the final MoveNext step also leaves behind, so
					// after Reset the enumerator behaves as if fully read.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
								current = "NotUsed2";
								pos++;
								return true;
						}
					}
					// A caller looping on MoveNext sees three true results before this false one.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion seq573

		#region seq574

		/// <summary>
		/// Same node, node, literal sequence, with "NotUsed3" as its third item.
		/// </summary>
		private class seq574_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq574_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq574_seq_ closure;
				/// <summary>
				/// Per-enumerator state, so two loops over the same seq574_seq_ instance advance
				/// independently.
				/// </summary>
				private int state = 1;

				public Enumerator(seq574_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// Yields the final literal. With Position now 3, a counting consumer
							// would find all three items delivered.
							case 3:
								state = 0;
								current = "NotUsed3";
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
		#endregion seq574

		#region seq575

		/// <summary>
		/// Yields the two nodes passed in and then "IncomeOfHP", after which it reports the end.
		/// </summary>
		private class seq575_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq575_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq575_seq_ closure;
				private int state = 1;

				public Enumerator(seq575_seq_ closure)
				{
					// Keeps only the reference to the sequence, so the nodes yielded are those
					// held by that sequence instance.
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// Second step: state moves from 2 to 3, Current becomes the second
							// node and Position moves from 1 to 2.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								current = "IncomeOfHP";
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
		#endregion seq575

		#region seq576

		/// <summary>
		/// A three-item sequence ending with the literal "IfLetout", after the first and second
		/// constructor nodes.
		/// </summary>
		private class seq576_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq576_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq576_seq_ closure;
				/// <summary>
				/// Runs 1, 2, 3 and then 0, one step per successful MoveNext, and never goes
				/// backwards.
				/// </summary>
				private int state = 1;

				public Enumerator(seq576_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
								current = "IfLetout";
								pos++;
								return true;
						}
					}
					// After the end, Current still holds "IfLetout" while this keeps returning
					// false.
					return false;
				}

				public void Dispose()
				{
				}
			}
		}
		#endregion seq576

		#region seq577

		/// <summary>
		/// Yields the first node, the second node and then "NameofTenant", one per MoveNext.
		/// </summary>
		private class seq577_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq577_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq577_seq_ closure;
				private int state = 1;

				public Enumerator(seq577_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Worked trace: calls one to three return true with Current set to the first node,
				/// the second node and "NameofTenant", and Position at 1, 2 and 3; call four
				/// returns false.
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
								current = "NameofTenant";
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
		#endregion seq577

		#region seq578

		/// <summary>
		/// Completes this run of sequences with the same shape, yielding the two nodes and then
		/// "PANofTenant".
		/// </summary>
		private class seq578_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq578_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private seq578_seq_ closure;
				/// <summary>
				/// Starts the enumerator before its first item. MoveNext must be called once before
				/// Current holds anything other than null.
				/// </summary>
				private int state = 1;

				public Enumerator(seq578_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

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
							// Final live step, which sets the end state so the next call returns
							// false.
							case 3:
								state = 0;
								current = "PANofTenant";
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
		#endregion seq578

		#region seq579

		private partial class seq579_join : IEnumerable
		{
			/// <summary>
			/// These fields hold the join's state: two QName values, one node named current and
			/// twenty attribute nodes. The region declares no methods for this type.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_current;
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
		}
		#endregion seq579
	}
}
