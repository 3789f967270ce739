/*
 * Builds small fixed three-item sequences. Each one yields two IMFNode values handed in from
 * outside, then one constant text label such as "TotalLongTerm" or "AdvanceTax". An outer class
 * stores the two nodes in its fields and serves as the closure. Each GetEnumerator call hands out
 * a fresh Enumerator that reads those fields as it steps. The Enumerator is a state machine: state
 * 1 yields the first node, state 2 the second, state 3 the label, and state 0 ends the run. pos
 * counts how many items have been yielded.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
		private partial class seq1020_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Reports how many items MoveNext has yielded so far. It is 0 before the first
				/// call and 3 after the label "TotalLongTerm". It stays 3 once MoveNext starts
				/// returning false, because the false path never touches pos.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Holds whatever the last successful MoveNext stored, so its runtime type changes
				/// by step: an IMFNode for the first two items and a string for the third. Callers
				/// must test the type rather than cast to one kind.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Advances one step per call through states 1, 2, 3 and then 0. Each live state
				/// sets current, increments pos and moves state on before returning true. Trace:
				/// three calls return true with pos reaching 3, and a fourth finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					// The loop body runs at most once. Every case returns, and state 0 or any
					// unknown value falls through the switch to the break.
					while (true) {
						switch (state) {
							case 1:
								// Moving state ahead before returning is what stops the next call
								// from yielding this same item again.
								state = 2;
								// The node is read from the closure at this moment, when MoveNext
								// runs. A null node is yielded like any other item and still
								// counts toward pos.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							#region Sequence item 3: "TotalLongTerm"
							// Setting state to 0 makes this label the final item. State 0 has no
							// case, so every later call ends the sequence.
							case 3:
								state = 0;
								current = "TotalLongTerm";
								pos++;
								return true;
							#endregion // Sequence item 3: "TotalLongTerm"
						}
						// Reached for state 0 or any unknown state. Leaving the loop leads to the
						// false return with current and pos unchanged, so Current still shows the
						// last label.
						break;
					}
					return false;
				}
				/// <summary>
				/// Empty, so disposing releases nothing and does not stop further MoveNext calls.
				/// </summary>
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two nodes passed to the constructor followed by the label "IncomeOthSrc". One
		/// instance can be enumerated many times, because each GetEnumerator call starts an
		/// independent cursor.
		/// </summary>
		private class seq1021_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Set only by the constructor and afterwards only read by the Enumerator, so every
			/// cursor made from this instance sees the same two nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Takes the nodes as given with no null check, so a null argument simply becomes a
			/// null first or second item in the sequence.
			/// </summary>
			public seq1021_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new Enumerator bound to this instance at state 1 with pos 0, so two loops
			/// over the same object never disturb each other's position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1021_seq_ closure;
				/// <summary>
				/// The initializer to 1 lets a freshly built cursor yield the first node on its
				/// first MoveNext without a Reset call.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1021_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Rewinds so the three items can be read again from the start. current keeps its
				/// old value until the next MoveNext overwrites it, so Current is stale right after
				/// Reset.
				/// </summary>
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "IncomeOthSrc"
							// Last live step. After it, pos is 3 and Current is the string
							// "IncomeOthSrc", and state 0 makes the next call return false.
							case 3:
								state = 0;
								current = "IncomeOthSrc";
								pos++;
								return true;
							#endregion // Sequence item 3: "IncomeOthSrc"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Three-item sequence: the two constructor nodes, then the label "FromOwnRaceHorse". The
		/// items always come in that order, node one, node two, label.
		/// </summary>
		private class seq1022_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps references to the two nodes rather than copies. Any change made to those node
			/// objects after construction shows up in what the cursor yields.
			/// </summary>
			public seq1022_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Implements IMFEnumerator as well as IEnumerator, so besides Current it exposes
			/// Position, the count of items yielded so far.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				/// <summary>
				/// Link back to the owning sequence, through which MoveNext fetches the two nodes
				/// in states 1 and 2.
				/// </summary>
				private seq1022_seq_ closure;
				private int state = 1;
				public Enumerator(seq1022_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Trace of a full loop: the calls return true, true, true and false. Current is
				/// the first node, the second node, then "FromOwnRaceHorse", and pos goes 1, 2, 3
				/// and stays 3.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "FromOwnRaceHorse"
							// The label is a string literal, so it is the same value on every pass
							// and for every cursor, unlike the two node items.
							case 3:
								state = 0;
								current = "FromOwnRaceHorse";
								pos++;
								return true;
							#endregion // Sequence item 3: "FromOwnRaceHorse"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Same three-step shape as the sequences around it, ending in the label "TaxAtNormalRates"
		/// after the two stored nodes.
		/// </summary>
		private class seq1023_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1023_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				/// <summary>
				/// Starts at 0 and is incremented once per yielded item. It is never decremented
				/// except by Reset, which sets it back to 0.
				/// </summary>
				private int pos;
				private seq1023_seq_ closure;
				private int state = 1;
				public Enumerator(seq1023_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// No step depends on the nodes' content. Only state decides what comes next, so
				/// the sequence always has exactly three items, whether the nodes are null or not.
				/// </summary>
				public bool MoveNext() {
					while (true) {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second step: hands out the second node and arms state 3, so the
							// following call yields the label "TaxAtNormalRates".
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							#region Sequence item 3: "TaxAtNormalRates"
							case 3:
								state = 0;
								current = "TaxAtNormalRates";
								pos++;
								return true;
							#endregion // Sequence item 3: "TaxAtNormalRates"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Holds two nodes and yields them before the label "TaxAtSpecialRates". The nodes are
		/// chosen by whoever calls the constructor, and only the label is fixed.
		/// </summary>
		private class seq1024_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1024_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Last yielded item, starting as null. Reading Current before the first MoveNext
				/// or after Reset therefore gives null or a stale item rather than throwing.
				/// </summary>
				private object current;
				private int pos;
				private seq1024_seq_ closure;
				private int state = 1;
				public Enumerator(seq1024_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Restores the opening state. Example: after a full pass pos is 3, and after Reset
				/// the next MoveNext yields the first node again with pos back at 1.
				/// </summary>
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "TaxAtSpecialRates"
							// Final step for this sequence. Once state is 0 the cursor can only
							// report the end, until Reset sets state to 1.
							case 3:
								state = 0;
								current = "TaxAtSpecialRates";
								pos++;
								return true;
							#endregion // Sequence item 3: "TaxAtSpecialRates"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Sequence of the two stored nodes followed by the label "RebateOnAgriInc". Nothing in it
		/// changes the nodes.
		/// </summary>
		private class seq1025_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1025_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Private to the owning sequence, so the only way to obtain one is through
			/// GetEnumerator on a constructed instance.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1025_seq_ closure;
				private int state = 1;
				public Enumerator(seq1025_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each true return stores exactly one item and increments pos exactly once, so
				/// Position always equals the number of true returns since the start or the last
				/// Reset.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "RebateOnAgriInc"
							// Yields "RebateOnAgriInc" as the third and last item, making pos 3.
							case 3:
								state = 0;
								current = "RebateOnAgriInc";
								pos++;
								return true;
							#endregion // Sequence item 3: "RebateOnAgriInc"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the pair of nodes, then the label "RebateUs88E". Like its neighbours, it keeps no
		/// position of its own; position lives in each Enumerator.
		/// </summary>
		private class seq1026_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1026_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1026_seq_ closure;
				private int state = 1;
				/// <summary>
				/// Only stores the closure. Nothing is read from it until MoveNext, so building a
				/// cursor does no work on the nodes.
				/// </summary>
				public Enumerator(seq1026_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// States run 1 to 2 to 3 to 0. A state outside these values behaves like 0, ending
				/// the sequence at once.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "RebateUs88E"
							// Last item, the label "RebateUs88E". Moving state to 0 here is what
							// limits the sequence to three items.
							case 3:
								state = 0;
								current = "RebateUs88E";
								pos++;
								return true;
							#endregion // Sequence item 3: "RebateUs88E"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two nodes and then the label "Surcharge". The result is a non-generic
		/// IEnumerable, so consumers see each item as object.
		/// </summary>
		private class seq1027_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1027_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1027_seq_ closure;
				private int state = 1;
				public Enumerator(seq1027_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Resets state and pos together. Changing one without the other would leave
				/// Position out of step with the items actually yielded.
				/// </summary>
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Example: a caller that stops after two calls has seen both nodes and pos is 2.
				/// The label "Surcharge" is produced only if MoveNext is called a third time.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "Surcharge"
							// The label comes only after both nodes; there is no path that yields
							// it first.
							case 3:
								state = 0;
								current = "Surcharge";
								pos++;
								return true;
							#endregion // Sequence item 3: "Surcharge"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Three items: two stored nodes, then the label "EducationCess". The shape matches the
		/// other sequences, so code handling one handles all of them.
		/// </summary>
		private class seq1028_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1028_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1028_seq_ closure;
				/// <summary>
				/// Drives MoveNext: 1 and 2 pick the nodes, 3 picks the label "EducationCess", and
				/// 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1028_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "EducationCess"
							// Yields "EducationCess" and then ends the sequence by setting state
							// to 0.
							case 3:
								state = 0;
								current = "EducationCess";
								pos++;
								return true;
							#endregion // Sequence item 3: "EducationCess"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the stored nodes followed by the label "GrossTaxLiability". Its fields are
		/// private and set only here, so the nodes cannot change after construction.
		/// </summary>
		private class seq1029_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1029_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Each cursor owns its own state, pos and current, while the nodes stay in the shared
			/// closure. Parallel cursors over one instance yield the same items independently.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1029_seq_ closure;
				private int state = 1;
				public Enumerator(seq1029_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Once the sequence has ended, repeated calls keep returning false and leave
				/// Current at "GrossTaxLiability".
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "GrossTaxLiability"
							case 3:
								state = 0;
								current = "GrossTaxLiability";
								pos++;
								return true;
							#endregion // Sequence item 3: "GrossTaxLiability"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two nodes, then the label "Credit115JD".
		/// </summary>
		private class seq1030_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1030_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1030_seq_ closure;
				private int state = 1;
				public Enumerator(seq1030_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// After Reset the cursor replays exactly the same three items, because the
				/// closure's nodes and the label are the same values as on the first pass.
				/// </summary>
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "Credit115JD"
							// Third and final item, the label "Credit115JD"; afterwards Position
							// reads 3.
							case 3:
								state = 0;
								current = "Credit115JD";
								pos++;
								return true;
							#endregion // Sequence item 3: "Credit115JD"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the pair of nodes, then the label "Section90".
		/// </summary>
		private class seq1031_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1031_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1031_seq_ closure;
				private int state = 1;
				public Enumerator(seq1031_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Every item is produced on demand, one per call. Nothing is buffered, so the
				/// nodes are read from the closure as each step runs.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "Section90"
							// Ends the sequence with "Section90"; from here state 0 yields nothing
							// more.
							case 3:
								state = 0;
								current = "Section90";
								pos++;
								return true;
							#endregion // Sequence item 3: "Section90"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two nodes and then the label "Section91". It differs from the sequence just
		/// above only in that label.
		/// </summary>
		private class seq1032_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1032_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1032_seq_ closure;
				private int state = 1;
				public Enumerator(seq1032_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Trace: call one gives node one with pos 1, call two gives node two with pos 2,
				/// call three gives "Section91" with pos 3, and call four returns false.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "Section91"
							case 3:
								state = 0;
								current = "Section91";
								pos++;
								return true;
							#endregion // Sequence item 3: "Section91"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two stored nodes followed by the label "NetTaxLiability".
		/// </summary>
		private class seq1033_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1033_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1033_seq_ closure;
				private int state = 1;
				public Enumerator(seq1033_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Reset rewinds the cursor without contacting the closure, so it cannot fail and
				/// costs nothing.
				/// </summary>
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "NetTaxLiability"
							// Final item "NetTaxLiability". State 0 set here ends the run on the
							// following call.
							case 3:
								state = 0;
								current = "NetTaxLiability";
								pos++;
								return true;
							#endregion // Sequence item 3: "NetTaxLiability"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two nodes, then the label "IntrstPayUs234A".
		/// </summary>
		private class seq1034_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1034_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1034_seq_ closure;
				private int state = 1;
				public Enumerator(seq1034_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returning true means Current now holds a new item; returning false means the
				/// three items are used up and Current still holds the last one.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "IntrstPayUs234A"
							case 3:
								state = 0;
								current = "IntrstPayUs234A";
								pos++;
								return true;
							#endregion // Sequence item 3: "IntrstPayUs234A"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two nodes, then the label "IntrstPayUs234B". It pairs with the sequences just
		/// before and after it, which differ only in the label's last letter.
		/// </summary>
		private class seq1035_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1035_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1035_seq_ closure;
				private int state = 1;
				public Enumerator(seq1035_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "IntrstPayUs234B"
							// Third item "IntrstPayUs234B"; pos becomes 3 and state 0 closes the
							// sequence.
							case 3:
								state = 0;
								current = "IntrstPayUs234B";
								pos++;
								return true;
							#endregion // Sequence item 3: "IntrstPayUs234B"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the pair of nodes, then the label "IntrstPayUs234C".
		/// </summary>
		private class seq1036_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1036_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1036_seq_ closure;
				private int state = 1;
				public Enumerator(seq1036_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Same stepping as its neighbours: two node steps, one label step, then false on
				/// every later call until Reset.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "IntrstPayUs234C"
							case 3:
								state = 0;
								current = "IntrstPayUs234C";
								pos++;
								return true;
							#endregion // Sequence item 3: "IntrstPayUs234C"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two nodes followed by the label "TotTaxPlusIntrstPay".
		/// </summary>
		private class seq1037_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1037_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1037_seq_ closure;
				private int state = 1;
				public Enumerator(seq1037_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "TotTaxPlusIntrstPay"
							// Yields "TotTaxPlusIntrstPay" as the last item; state 0 prevents a
							// fourth.
							case 3:
								state = 0;
								current = "TotTaxPlusIntrstPay";
								pos++;
								return true;
							#endregion // Sequence item 3: "TotTaxPlusIntrstPay"
						}
						break;
					}
					return false;
				}
				public void Dispose() { }
			}
		}

		/// <summary>
		/// Yields the two nodes, then the label "AdvanceTax". It is built and enumerated like every
		/// sequence above.
		/// </summary>
		private class seq1038_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1038_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq1038_seq_ closure;
				private int state = 1;
				public Enumerator(seq1038_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 1; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Example: a foreach over this sequence runs its body three times, with the first
				/// node, the second node and "AdvanceTax", and then exits when the fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (true) {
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
							#region Sequence item 3: "AdvanceTax"
							case 3:
								state = 0;
								current = "AdvanceTax";
								pos++;
								return true;
							#endregion // Sequence item 3: "AdvanceTax"
						}
						break;
					}
					return false;
				}
				/// <summary>
				/// Dispose does nothing here, so a foreach that disposes the cursor when it ends
				/// leaves the shared closure untouched for later cursors.
				/// </summary>
				public void Dispose() { }
			}
		}
	}
}
