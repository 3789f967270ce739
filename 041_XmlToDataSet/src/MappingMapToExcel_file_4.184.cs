/*
 * Builds small fixed sequences for the mapping. Each sequence class whose enumerator is shown
 * yields exactly three items in a fixed order: its first IMFNode, its second IMFNode, then a
 * string literal that only that class uses, such as "Purchases" or "Freight". The class keeps its
 * two nodes in private fields. GetEnumerator gives a new Enumerator a reference to the owning
 * instance, named closure, and the enumerator reads the fields through it as it steps. The
 * enumerator is a small state machine: states 1, 2 and 3 each yield one item and move on, and
 * state 0 means the sequence is exhausted. Current is typed object, so a consumer receives two
 * nodes followed by a plain string and must handle both kinds.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2039_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Counts the items yielded so far. It reads 1, 2 and 3 after the successful calls,
				/// and the final false call does not increment it.
				/// </summary>
				public int Position { get { return this.pos; } }
				/// <summary>
				/// Typed object because the first two items are IMFNode values and the third is a
				/// string.
				/// </summary>
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					// Every case returns, so the switch runs at most once per call. The while
					// condition only chooses between taking a step and falling through to return
					// false once state is 0.
					while (state != 0)
					switch (state)
					{
					// First call: yield the first node and move to state 2, so the next call
					// yields the second node.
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
					// Last item. State becomes 0 before returning, so the next call skips the
					// switch and reports the end.
					case 3:
						state = 0;
						current = "OpeningStock";
						pos++;
						return true;
					}
					// Reached only when state is 0. Neither current nor pos is touched, so Current
					// still returns "OpeningStock" after the end.
					return false;
				}
				/// <summary>
				/// The enumerator holds only references and counters, so Dispose has nothing to
				/// release. Calling it at the end of a foreach has no effect.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-step shape as its siblings. The only difference is that its third item is the
		/// literal "Purchases".
		/// </summary>
		private class seq2040_seq_ : IEnumerable
		{
			/// <summary>
			/// First item this sequence yields. The constructor assigns it, and it is read later
			/// through closure on the enumerator's first MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item this sequence yields. It is read on the enumerator's second MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two references and makes no null check. A null argument is yielded
			/// as a null Current while MoveNext still returns true.
			/// </summary>
			public seq2040_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest MoveNext. It is null until the first call
				/// because object fields default to null.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded. It starts at 0 so that Position is 0 before enumeration
				/// begins.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Back-reference to the owning sequence. The nodes are fetched from it at each
				/// step, not copied into the enumerator at construction.
				/// </summary>
				private MappingMapToExcel_file_4.seq2040_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet, 2 and 3 mean one or two items have
				/// been yielded, and 0 means finished.
				/// </summary>
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2040_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Worked example: the first three calls return true, with Current set to var1,
				/// var2 and then "Purchases", and Position set to 1, 2 and 3. The fourth call
				/// returns false and Position stays 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// Third and final item. It is a string literal rather than a node, and state 0
					// ends the sequence.
					case 3:
						state = 0;
						current = "Purchases";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Returns a new enumerator on every call. Two loops over the same instance therefore
			/// each see all three items, and neither advances the other.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Three-item sequence ending in the literal "CustomDuty". Its layout matches the other
		/// sibling classes.
		/// </summary>
		private class seq2041_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Captures the two nodes once. The sequence's fields are not assigned anywhere else in
			/// this class, so every enumerator of one instance yields the same pair.
			/// </summary>
			public seq2041_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2041_seq_ closure;
				/// <summary>
				/// Initialised to 1 at declaration, so a freshly created enumerator starts at the
				/// first item without a separate initialisation call.
				/// </summary>
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2041_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Advances one state per call. The order var1, var2, literal is fixed by the case
				/// numbers and does not depend on the node values.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// Yields "CustomDuty" as the third item, leaving pos at 3.
					case 3:
						state = 0;
						current = "CustomDuty";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Passes this instance as the closure, so the enumerator reads this instance's nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence whose third item is the literal "CounterVailDuty". The first two items are the
		/// nodes given to the constructor.
		/// </summary>
		private class seq2042_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2042_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2042_seq_ closure;
				/// <summary>
				/// Only MoveNext changes this field after construction, moving it from 1 to 2, then
				/// 3, then 0.
				/// </summary>
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2042_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Returns true exactly three times per enumerator. Any caller counting items gets
				/// 3, provided both nodes were supplied.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// Setting state to 0 here is what makes the following call return false.
					// Without it, the sequence would not end after the literal.
					case 3:
						state = 0;
						current = "CounterVailDuty";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "SplAddDuty".
		/// </summary>
		private class seq2043_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2043_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2043_seq_ closure;
				/// <summary>
				/// Starting value 1 selects case 1 on the first MoveNext.
				/// </summary>
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2043_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same stepping as the sibling enumerators. Only the literal in case 3 differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// Final step: yields "SplAddDuty" and moves to state 0.
					case 3:
						state = 0;
						current = "SplAddDuty";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "UnionExciseDutyDebit".
		/// </summary>
		private class seq2044_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2044_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Incremented once per successful step, so after the literal it equals the
				/// sequence length, 3.
				/// </summary>
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2044_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2044_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each call yields at most one item. A caller that stops after two calls never
				/// sees the literal.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// The literal is assigned directly to current, so Current returns a string
					// here, not an IMFNode.
					case 3:
						state = 0;
						current = "UnionExciseDutyDebit";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "ServiceTaxDebit".
		/// </summary>
		private class seq2045_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2045_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Set once by the constructor. The enumerator does not check it for null before
				/// dereferencing it in MoveNext.
				/// </summary>
				private MappingMapToExcel_file_4.seq2045_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2045_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Reads closure.var1_create_attribute_qname and
				/// closure.var2_create_attribute_qname at the moment of each step, not when the
				/// enumerator is created.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "ServiceTaxDebit". After this call, pos is 3 and state is 0.
					case 3:
						state = 0;
						current = "ServiceTaxDebit";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "VATorSaleTaxDebit".
		/// </summary>
		private class seq2046_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2046_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2046_seq_ closure;
				/// <summary>
				/// State machine position; the values 1 to 3 select the next item.
				/// </summary>
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2046_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same three-call contract as its siblings, with the fourth call returning false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// Yields "VATorSaleTaxDebit" and marks the enumerator finished.
					case 3:
						state = 0;
						current = "VATorSaleTaxDebit";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "OthDutyTaxCessDebit".
		/// </summary>
		private class seq2047_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2047_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2047_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2047_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each case sets state before returning, so the next call resumes at the following
				/// item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
					// Final item "OthDutyTaxCessDebit". State 0 makes the loop condition false on
					// the next call.
					case 3:
						state = 0;
						current = "OthDutyTaxCessDebit";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "TotExciseCustomsVATDebit".
		/// </summary>
		private class seq2048_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2048_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2048_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2048_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Yields "TotExciseCustomsVATDebit" as the third item.
					case 3:
						state = 0;
						current = "TotExciseCustomsVATDebit";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// A new Enumerator starts at state 1 and pos 0, so each enumeration begins from the
			/// first node.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "Freight".
		/// </summary>
		private class seq2049_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2049_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2049_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2049_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Steps through var1, var2 and then "Freight", one item per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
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
						current = "Freight";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "ConsumptionOfStores".
		/// </summary>
		private class seq2050_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2050_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2050_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2050_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "ConsumptionOfStores". Position reads 3 from here on.
					case 3:
						state = 0;
						current = "ConsumptionOfStores";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "PowerFuel".
		/// </summary>
		private class seq2051_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2051_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2051_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2051_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "PowerFuel".
					case 3:
						state = 0;
						current = "PowerFuel";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "RentExpdr".
		/// </summary>
		private class seq2052_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2052_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2052_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2052_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "RentExpdr".
					case 3:
						state = 0;
						current = "RentExpdr";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "RepairsBldg".
		/// </summary>
		private class seq2053_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2053_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2053_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2053_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "RepairsBldg".
					case 3:
						state = 0;
						current = "RepairsBldg";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "RepairMach".
		/// </summary>
		private class seq2054_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2054_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2054_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2054_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "RepairMach".
					case 3:
						state = 0;
						current = "RepairMach";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "SalsWages".
		/// </summary>
		private class seq2055_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2055_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2055_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2055_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "SalsWages".
					case 3:
						state = 0;
						current = "SalsWages";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "Bonus".
		/// </summary>
		private class seq2056_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2056_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2056_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2056_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "Bonus".
					case 3:
						state = 0;
						current = "Bonus";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		/// <summary>
		/// Sequence ending in the literal "MedExpReimb".
		/// </summary>
		private class seq2057_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2057_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_4.seq2057_seq_ closure;
				int state = 1;
				public Enumerator (MappingMapToExcel_file_4.seq2057_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return this.pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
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
					// Third item "MedExpReimb". The next call returns false.
					case 3:
						state = 0;
						current = "MedExpReimb";
						pos++;
						return true;
					}
					return false;
				}
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// A fresh enumerator per call, as in every sibling sequence.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}

		private partial class seq2058_seq_ : IEnumerable
		{
			/// <summary>
			/// First of the two IMFNode fields this class keeps, matching the field pair of each
			/// sibling sequence above.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second IMFNode field of the pair.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
	}

}
