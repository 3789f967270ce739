/*
 * Defines a family of nested enumerable classes inside the partial mapping class. Each of seq2095
 * through seq2112 yields a fixed three-item sequence: the two IMFNode values passed to its
 * constructor, in that order, then one string literal that belongs to that class. GetEnumerator
 * hands the owning object to a fresh Enumerator. The Enumerator is a small state machine: state
 * picks the next item, pos counts items already yielded, and MoveNext returns false once state
 * reaches zero. The classes shown in full differ only in that trailing literal; seq2113 keeps the
 * same constructor, fields and starting state.
 */
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Web;
using system = global::System;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq2095_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores both node references as given, with no null check. A null argument is simply
			/// yielded later as a null item, and MoveNext still returns true for it. The order of
			/// the sequence comes only from which parameter each node arrives in.
			/// </summary>
			public seq2095_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			/// <summary>
			/// Each call builds a new Enumerator bound to this instance. Two foreach loops over the
			/// same object therefore run independently, each starting at the first node with its
			/// own count, while both read the same two stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			/// <summary>
			/// The enumeration is written as an explicit state machine. state holds the number of
			/// the next item to produce (1, 2 or 3) and 0 once the sequence is exhausted. pos
			/// counts the items already produced, and current holds the last item returned.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps only a reference to the owning sequence object, so the node values are
				/// read from it at each MoveNext rather than copied here.
				/// </summary>
				public Enumerator(seq2095_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Counts the items produced so far and starts at 0 before the first MoveNext.
				/// After the first successful call it is 1 and after the third it is 3. It stays 3
				/// once MoveNext returns false, because the end path does not increment it.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns null before the first MoveNext, since current has no initializer. Once
				/// the sequence has ended it keeps returning the third item, because the false path
				/// leaves current untouched.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Each call advances one step. State starts at 1, so call one yields the first
				/// node and leaves state 2, pos 1, returning true. Call two yields the second node
				/// with state 3, pos 2. Call three yields the string with state 0, pos 3. Call four
				/// finds state 0, skips the loop and returns false, and so does every later call.
				/// </summary>
				public bool MoveNext()
				{
					// Every case inside returns, so the body runs at most once per call. The loop
					// condition acts as the end check and sends state 0 straight to the false
					// return.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// State is advanced before returning so the next call resumes at
								// the second item; without this step every call would yield the
								// first node again.
								state = 2;
								// The first item is the node reference itself, typed as object;
								// nothing is read from the node here.
								current = closure.var1_create_attribute_qname;
								// Incremented on each successful step, so Position equals the
								// number of items returned and is 1-based for the item now in
								// Current.
								pos++;
								return true;
							}
							case 2:
							{
								// Moves on to the final step, which yields the string and closes
								// the sequence.
								state = 3;
								// The second item is the other constructor argument, passed
								// through unchanged like the first.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Zero marks the end. Because the while condition tests it, every
								// later MoveNext returns false without touching current or pos.
								state = 0;
								// The last item is a plain string rather than a node, so a
								// consumer of this sequence receives mixed item types: node, node,
								// string.
								current = "InterestExpdr";
								pos++;
								return true;
							}
						}
					}
					// Reached only when state is 0 on entry, that is after the third item, since
					// every case returns from inside the loop.
					return false;
				}
				object current;
				int pos;
				seq2095_seq_ closure;
				/// <summary>
				/// Initialized to 1 so a fresh enumerator begins at the first node with no separate
				/// start step; the constructor leaves it alone.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Has nothing to release: the enumerator holds only the closure reference, the
				/// current item and two integers.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same shape as seq2095: yields the first constructor node, the second constructor node,
		/// then "DepreciationAmort", three items in all.
		/// </summary>
		private class seq2096_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Both nodes live in private fields that the nested enumerator reads through its
			/// closure reference. Nothing here reassigns them after construction, so every
			/// enumeration sees the same pair.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2096_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2096_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "DepreciationAmort";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2096_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes in order, then the literal "PBT".
		/// </summary>
		private class seq2097_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2097_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2097_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// A foreach over this class therefore runs its body exactly three times, and the
				/// loop ends on the fourth MoveNext.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "PBT";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2097_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "ProvForCurrTax" as the closing item.
		/// </summary>
		private class seq2098_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2098_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2098_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				/// <summary>
				/// Typed object, so a caller must cast: the first two items are IMFNode references
				/// and the third is a string.
				/// </summary>
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "ProvForCurrTax";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2098_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "ProvDefTax".
		/// </summary>
		private class seq2099_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2099_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			/// <summary>
			/// The return type is the non-generic IEnumerator, so items reach a foreach as object
			/// whatever their runtime type.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2099_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "ProvDefTax";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2099_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "ProfitAfterTax".
		/// </summary>
		private class seq2100_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2100_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2100_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "ProfitAfterTax";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2100_seq_ closure;
				/// <summary>
				/// Starting at 1 rather than 0 matters here, because MoveNext treats 0 as finished
				/// and would yield nothing from a zero start.
				/// </summary>
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "BalBFPrevYr".
		/// </summary>
		private class seq2101_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2101_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2101_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								// After this increment pos is 1, matching the single item returned
								// so far.
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "BalBFPrevYr";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2101_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "AmtAvlAppr".
		/// </summary>
		private class seq2102_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2102_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2102_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					// With state 1, 2 or 3 the switch returns on its first pass; with state 0 the
					// loop is skipped and the method returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "AmtAvlAppr";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2102_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "TrfToReserves".
		/// </summary>
		private class seq2103_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2103_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2103_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// The sequence closes on this step; the literal below is the last
								// value Current reports.
								state = 0;
								current = "TrfToReserves";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2103_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "ProprietorAccBalTrf".
		/// </summary>
		private class seq2104_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2104_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2104_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								// Setting state to 3 here routes the next call to the literal
								// case.
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "ProprietorAccBalTrf";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2104_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "GrossReceipt".
		/// </summary>
		private class seq2105_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2105_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2105_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								// If the first constructor argument was null, Current is null
								// after this step, yet MoveNext still reports true.
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "GrossReceipt";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2105_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "GrossProfit".
		/// </summary>
		private class seq2106_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2106_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2106_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Reads 2 while the second node is current and 3 while the literal is current.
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
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "GrossProfit";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2106_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "Expenses".
		/// </summary>
		private class seq2107_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2107_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Every enumerator made from one instance shares that instance's node fields but
				/// has its own state, pos and current.
				/// </summary>
				public Enumerator(seq2107_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "Expenses";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2107_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "NetProfit".
		/// </summary>
		private class seq2108_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2108_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2108_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Once this runs, the instance still allows new walks, because
								// GetEnumerator creates a new enumerator starting again at state
								// 1.
								state = 0;
								current = "NetProfit";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2108_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "UnionExciseDutyRates".
		/// </summary>
		private class seq2109_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2109_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2109_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The literal is a compile-time constant, so this item is the same
								// string on every enumeration, unlike the two node items, which
								// come from the constructor.
								current = "UnionExciseDutyRates";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2109_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "ServiceTaxRates".
		/// </summary>
		private class seq2110_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2110_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2110_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Read from the closure at call time, not captured when the
								// enumerator was made.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "ServiceTaxRates";
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				object current;
				int pos;
				seq2110_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "VATorSaleTaxRates".
		/// </summary>
		private class seq2111_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2111_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2111_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "VATorSaleTaxRates";
								pos++;
								return true;
							}
						}
					}
					// The same false result comes back on every further call, so repeated calls
					// past the end are harmless.
					return false;
				}
				object current;
				int pos;
				seq2111_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "CessRates", the last of the fully shown
		/// sequences.
		/// </summary>
		private class seq2112_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2112_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq2112_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "CessRates";
								pos++;
								return true;
							}
						}
					}
					// Only this line returns false; each of the three cases returns true.
					return false;
				}
				object current;
				int pos;
				seq2112_seq_ closure;
				int state = 1;
				public void Dispose()
				{
				}
			}
		}
		private partial class seq2113_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the same pair of nodes as the classes above, stored in constructor order, for
			/// its enumerator to read through the closure reference.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2113_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_attribute_qname = var2_create_attribute_qname; }
			/// <summary>
			/// Like the others, each call returns a new enumerator tied to this instance, starting
			/// from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Stores only the owning sequence, the same way as the enumerators above.
				/// </summary>
				public Enumerator(seq2113_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				object current;
				int pos;
				seq2113_seq_ closure;
				/// <summary>
				/// Starts at 1, the same first state the other enumerators use for their first
				/// item.
				/// </summary>
				int state = 1;
			}
		}
	}
}
