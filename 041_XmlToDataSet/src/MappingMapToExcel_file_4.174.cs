/*
 * Builds short sequences that each yield three items in a fixed order: two IMFNode values given to
 * a constructor, then one constant string, after which MoveNext returns false. Each sequence class
 * keeps the two nodes in private fields. Its enumerator holds a reference to that sequence and
 * reads the fields when it reaches them, so it does not copy them at construction. A state counter
 * drives each enumerator: states 1, 2 and 3 each hand out one item, and 0 marks the end. Each
 * GetEnumerator call returns a new enumerator at state 1, so the same sequence can be walked many
 * times, but one enumerator walks it only once. Items are typed object, so a consumer sees nodes
 * and a string mixed in one stream.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Altova.Mapforce;
	

	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq1903_seq_ : IEnumerable {
			private partial class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				/// <summary>
				/// Goes up by one with each item handed out, so after the three true results of
				/// MoveNext it reads 3 and stays there once the sequence has ended.
				/// </summary>
				public int Position { get { return pos; } }

				/// <summary>
				/// Returns what the last successful MoveNext stored. The type is object because the
				/// first two items are nodes and the third is a string.
				/// </summary>
				public object Current { get { return current; } }

				/// <summary>
				/// Walks states 1, 2 and 3 in turn. State 1 yields the first node from the closure,
				/// state 2 the second node, and state 3 the string "GovOthSecUnQoted". State 3 also
				/// sets state 0, so the next call falls to default and returns false.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so this loop never runs a second time within one call.
					for (;;) {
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
							// The fixed third item. Unlike the two nodes, it is not read from the
							// closure.
							current = "GovOthSecUnQoted";
							pos++;
							return true;

						// Reached in state 0 after the third item. Current and pos are left as
						// they were, so repeated calls keep returning false while Current still
						// returns the string.
						default:
							return false;
						}
					}
				}

				/// <summary>
				/// The enumerator holds nothing to release, so this does nothing, whether the walk
				/// finished or stopped early.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// A three-item sequence: the two nodes given to the constructor, then the string
		/// "TotLongTermInv".
		/// </summary>
		private class seq1904_seq_ : IEnumerable {
			/// <summary>
			/// First item of every enumeration. The enumerator reads it through its closure at
			/// state 1.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both arguments as given, with no null check. A null node therefore comes out
			/// as a null item, and MoveNext still returns true for it.
			/// </summary>
			public seq1904_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call starts a new enumerator at state 1, so two loops over the same sequence do
			/// not disturb each other.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node. The value 0 is the
				/// finished state.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Number of items yielded so far, from 0 up to 3.
				/// </summary>
				int pos;
				/// <summary>
				/// The parent sequence, whose node fields are read step by step rather than copied
				/// here.
				/// </summary>
				seq1904_seq_ closure;

				public Enumerator(seq1904_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state 0 and zeroes pos, so MoveNext returns false after this.
				/// A new pass needs a new GetEnumerator call, which starts at state 1.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
						switch (state) {
						// Trace: the first call yields var1 with pos 1, the second yields var2
						// with pos 2, the third yields "TotLongTermInv" with pos 3, and the fourth
						// returns false.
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

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// The same three-step shape, ending with the string "EquityShares".
		/// </summary>
		private class seq1905_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1905_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				/// <summary>
				/// Only the values 1, 2 and 3 produce an item. Any other value makes MoveNext
				/// return false at once.
				/// </summary>
				int state = 1;
				int pos;
				seq1905_seq_ closure;

				public Enumerator(seq1905_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// After this, pos reads 0 but the enumerator stays finished, because state 0 does
				/// not lead back to state 1.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "EquityShares";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "PreferShares".
		/// </summary>
		private class seq1906_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The enumerator reads these fields only when it reaches states 1 and 2, so it sees
			/// the values the sequence holds at that moment.
			/// </summary>
			public seq1906_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1906_seq_ closure;

				public Enumerator(seq1906_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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

						// Setting state 0 before returning makes the string come out exactly once
						// per enumerator.
						case 3:
							state = 0;
							current = "PreferShares";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "Debenture".
		/// </summary>
		private class seq1907_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1907_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				/// <summary>
				/// Reads 3 after a full pass. Reset sets it back to 0.
				/// </summary>
				int pos;
				seq1907_seq_ closure;

				public Enumerator(seq1907_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "Debenture";
							pos++;
							return true;

						// State 0 from case 3 lands here. No field changes, so calling MoveNext
						// again after the end has no further effect.
						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "TotTradeInv".
		/// </summary>
		private class seq1908_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1908_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns the non-generic IEnumerator, so a foreach over this sequence gets each item
			/// as object and must test its type to tell the nodes from the string.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1908_seq_ closure;

				public Enumerator(seq1908_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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

						// The last of the three steps. Its return of true makes the caller read
						// Current once more before the false result on the next call.
						case 3:
							state = 0;
							current = "TotTradeInv";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "StoresConsumables".
		/// </summary>
		private class seq1909_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1909_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Implements IDisposable, so a foreach calls Dispose when the loop ends. Dispose is
			/// empty here, so stopping early leaves nothing open.
			/// </summary>
			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1909_seq_ closure;

				public Enumerator(seq1909_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "StoresConsumables";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "RawMatl".
		/// </summary>
		private class seq1910_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1910_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1910_seq_ closure;

				/// <summary>
				/// Keeps a reference to the parent sequence rather than copying its two nodes.
				/// Every enumerator from one sequence therefore reads the same pair.
				/// </summary>
				public Enumerator(seq1910_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "RawMatl";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "StkInProcess".
		/// </summary>
		private class seq1911_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1911_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1911_seq_ closure;

				public Enumerator(seq1911_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// A full loop over this sequence makes four calls here: three return true with pos
				/// going 1, 2, 3, and the fourth returns false.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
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
							current = "StkInProcess";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "FinOrTradGood".
		/// </summary>
		private class seq1912_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1912_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				/// <summary>
				/// The initial state 1 is required for the sequence to yield anything. An
				/// enumerator created at 0 would return false on its first call.
				/// </summary>
				int state = 1;
				int pos;
				seq1912_seq_ closure;

				public Enumerator(seq1912_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "FinOrTradGood";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "TotInventries".
		/// </summary>
		private class seq1913_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1913_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1913_seq_ closure;

				public Enumerator(seq1913_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Ends the enumeration rather than rewinding it. Callers that want the items again
				/// should ask the sequence for a new enumerator.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "TotInventries";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "SndryDebtors".
		/// </summary>
		private class seq1914_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1914_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1914_seq_ closure;

				public Enumerator(seq1914_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;

						// The second node always comes after the first, so a consumer can rely on
						// position 2 holding var2_create_attribute_qname.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;

						case 3:
							state = 0;
							current = "SndryDebtors";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "CashinHand".
		/// </summary>
		private class seq1915_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1915_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1915_seq_ closure;

				public Enumerator(seq1915_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				/// <summary>
				/// Before the first MoveNext this returns the default null, because current has not
				/// been set yet.
				/// </summary>
				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "CashinHand";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "BankBal".
		/// </summary>
		private class seq1916_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1916_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1916_seq_ closure;

				public Enumerator(seq1916_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Reads 1, 2 or 3 while the walk is in progress. It is the count of items already
				/// handed out, not an index into them.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "BankBal";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "TotCashOrBankBal".
		/// </summary>
		private class seq1917_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1917_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1917_seq_ closure;

				public Enumerator(seq1917_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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

						// Moves to the finished state and yields the constant, so the sequence
						// length is fixed at three no matter what the nodes hold.
						case 3:
							state = 0;
							current = "TotCashOrBankBal";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "OthCurrAsset".
		/// </summary>
		private class seq1918_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1918_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1918_seq_ closure;

				public Enumerator(seq1918_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Leaves current untouched, so Current still returns the last item after a reset
				/// even though MoveNext will return false.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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
							current = "OthCurrAsset";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "TotCurrAsset".
		/// </summary>
		private class seq1919_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1919_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1919_seq_ closure;

				public Enumerator(seq1919_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Each call moves forward exactly one state. There is no way to skip to the string
				/// without first yielding both nodes.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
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
							current = "TotCurrAsset";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "AdvRecoverable".
		/// </summary>
		private class seq1920_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1920_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1920_seq_ closure;

				public Enumerator(seq1920_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
						switch (state) {
						// The first step reads the parent's first field through closure. If that
						// field is null, the yielded item is null.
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
							current = "AdvRecoverable";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields its two stored nodes and then "Deposits", the last fully shown sequence of this
		/// shape.
		/// </summary>
		private class seq1921_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1921_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator, IEnumerator, IDisposable {
				object current;
				int state = 1;
				int pos;
				seq1921_seq_ closure;

				public Enumerator(seq1921_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					for (;;) {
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

						// After this step state is 0 and pos is 3, so later calls go to default
						// and return false.
						case 3:
							state = 0;
							current = "Deposits";
							pos++;
							return true;

						default:
							return false;
						}
					}
				}

				public void Dispose() {}
			}
		}

		private partial class seq1922_seq_ : IEnumerable {
			/// <summary>
			/// First of the two IMFNode values this sequence keeps, the same field pair every
			/// sibling sequence class holds.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second of the two IMFNode values. In each sibling class, this field is the item
			/// yielded at state 2.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
		}
	}
}
