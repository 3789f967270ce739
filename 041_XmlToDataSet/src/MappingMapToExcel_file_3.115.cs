/*
 * Supplies a set of small fixed-length sequences. Each sequence object stores two IMFNode values
 * given to its constructor, and GetEnumerator returns a new Enumerator that keeps a reference back
 * to that object. The enumerators shown are hand-written state machines: states 1, 2 and 3 choose
 * what MoveNext puts into Current, and state 0 means finished. A full pass yields the first node,
 * then the second node, then a literal string that differs from class to class. Position counts
 * the values handed out during the pass.
 */
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;



namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		private partial class seq1198_seq_ : System.Collections.IEnumerable {

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Moves one step per call. In state 1 it publishes closure's first node, in state
				/// 2 the second node, and in state 3 the string "HPLS8". Each branch moves state
				/// forward before returning true. Once state is 0 the loop test fails at once, so
				/// the call returns false and current keeps its last value.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the loop body runs at most once per call. The loop
					// only decides whether a value is left to deliver.
					while (state != 0) {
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
								// Setting state to 0 before returning marks the sequence as used
								// up while this call still delivers its final value.
								state = 0;
								current = "HPLS8";
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// The enumerator holds nothing that needs releasing, so leaving a foreach early
				/// requires no cleanup here.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// A three-item sequence: the two nodes passed in, then the literal "BP8". Items come out
		/// in that fixed order.
		/// </summary>
		private class seq1199_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The enumerator reads this field through its closure reference at the moment of the
			/// step, not when the enumerator is created.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two nodes and checks neither. A null node passed here is later
			/// yielded as a null Current while MoveNext still returns true.
			/// </summary>
			public seq1199_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Creating a new Enumerator on each call gives two loops over the same sequence their
			/// own state and pos, so one loop does not disturb the other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1199_seq_.Enumerator(this);
			}

			/// <summary>
			/// State machine over its owning sequence. closure is that sequence, state picks the
			/// next value, and pos counts the values delivered.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1199_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext deliver the first node. State 0 is the
				/// finished state.
				/// </summary>
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1199_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gives the number of values delivered in this pass: 0 before the first MoveNext,
				/// then 1, 2 and 3. It stays at 3 afterwards because the false path does not
				/// increment pos.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}

				/// <summary>
				/// Returns null before the first MoveNext. After the end it still returns "BP8",
				/// because the path that returns false leaves current unchanged.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: call 1 in state 1 sets current to the first node, state to 2, pos to 1
				/// and returns true. Call 2 gives the second node, state 3, pos 2. Call 3 gives
				/// "BP8", state 0, pos 3. Call 4 skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "BP8";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two stored nodes followed by the literal "BS8". It shares the shape of its
		/// sibling sequences and differs only in that last string.
		/// </summary>
		private class seq1200_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The two arguments fix the first and second yielded values for every later
			/// enumeration of this object.
			/// </summary>
			public seq1200_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1200_seq_.Enumerator(this);
			}

			/// <summary>
			/// Current is typed object because one pass mixes two IMFNode values with one string. A
			/// consumer must test the type of each item.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1200_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1200_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: state 1 publishes the first node and pos becomes 1. State 2 publishes the
				/// second node and pos becomes 2. State 3 publishes "BS8", sets state to 0 and pos
				/// to 3. The fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
							// This is the last value. The next call finds state 0 and reports the
							// end.
							case 3:
								state = 0;
								current = "BS8";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// A three-value sequence of the first node, the second node, then "SF8". The string is a
		/// constant and does not depend on either node.
		/// </summary>
		private class seq1201_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1201_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each enumeration restarts from the first node because a fresh Enumerator begins in
			/// state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1201_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1201_seq_ closure;
				/// <summary>
				/// Takes only 0 to 3 while MoveNext runs: 1 means the first node is next, 2 the
				/// second node, 3 the string, and 0 nothing is left.
				/// </summary>
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1201_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// The order is fixed as first node, second node, "SF8". Three true results are
				/// followed by false, and pos ends at 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "SF8";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes, then "ST8". Only the final literal separates this class from its
		/// neighbours.
		/// </summary>
		private class seq1202_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1202_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Hands the enumerator this object as closure, so both nodes are read from here during
			/// iteration.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1202_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1202_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1202_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: MoveNext returns true three times, and Current is the first node, the
				/// second node and then "ST8". pos goes 1, 2, 3. The next call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
							// Because state becomes 0 here, any later call skips the switch and
							// returns false.
							case 3:
								state = 0;
								current = "ST8";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Sequence of first node, second node and the literal "LT8", yielded in that order.
		/// </summary>
		private class seq1203_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores references to the two nodes as given. If the node objects change later, the
			/// values yielded are those same objects.
			/// </summary>
			public seq1203_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1203_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1203_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1203_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// In state 3 the constant "LT8" is delivered, so Current holds a string on the
				/// third step, not an IMFNode.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "LT8";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes and then "RACE8". Iteration code built on this must expect exactly
		/// three items.
		/// </summary>
		private class seq1204_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1204_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1204_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1204_seq_ closure;
				/// <summary>
				/// Initialised to 1 here rather than in the constructor, so every Enumerator begins
				/// at the first node.
				/// </summary>
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1204_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Three successful steps deliver first node, second node and "RACE8". Afterwards
				/// MoveNext returns false and Current stays "RACE8".
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "RACE8";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node, then "DT7".
		/// </summary>
		private class seq1205_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1205_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Nothing is cached between enumerations. Each call produces a new state machine over
			/// the same two fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1205_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1205_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1205_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: state 1→2 gives the first node, 2→3 the second, 3→0 gives "DT7". With
				/// state 0 the while loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "DT7";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node, then "HPLS7".
		/// </summary>
		private class seq1206_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1206_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1206_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1206_seq_ closure;
				private int state = 1;

				/// <summary>
				/// The closure reference is the only link to the data. The enumerator copies
				/// neither node.
				/// </summary>
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1206_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Each call advances exactly one state. The third call publishes "HPLS7" and
				/// closes the sequence.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "HPLS7";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three values: the two nodes, then "BP7".
		/// </summary>
		private class seq1207_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1207_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1207_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1207_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1207_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After the full pass this reads 3, which equals the number of items the sequence
				/// yields.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Yields first node, second node and "BP7" in order. Any call after the third
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "BP7";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three values: the two nodes, then "BS7".
		/// </summary>
		private class seq1208_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1208_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1208_seq_.Enumerator(this);
			}

			/// <summary>
			/// Same state machine as its siblings. Only the string set in state 3 differs.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1208_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1208_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// State 3 delivers "BS7" and sets state to 0 in the same call, so the end is
				/// reported on the following call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "BS7";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes and then "SF7".
		/// </summary>
		private class seq1209_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1209_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1209_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1209_seq_ closure;
				/// <summary>
				/// 1 means nothing has been delivered yet. It is changed only inside MoveNext and
				/// Reset.
				/// </summary>
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1209_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: true with the first node, true with the second node, true with "SF7",
				/// then false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "SF7";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes and then "ST7".
		/// </summary>
		private class seq1210_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1210_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1210_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1210_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1210_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// If either stored node is null, that step still returns true with a null Current,
				/// so the count of items stays three.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "ST7";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node, then "LT7".
		/// </summary>
		private class seq1211_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1211_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1211_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1211_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1211_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// The third step sets current to "LT7" and state to 0, and pos reaches 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "LT7";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node, then "RACE7".
		/// </summary>
		private class seq1212_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1212_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1212_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1212_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1212_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: pos moves 0→1→2→3 as the first node, the second node and "RACE7" are
				/// delivered. The fourth call returns false and leaves pos at 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "RACE7";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node, then "DT6".
		/// </summary>
		private class seq1213_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1213_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1213_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1213_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1213_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// The string "DT6" comes last, after both nodes, in every full pass.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "DT6";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the first node, the second node, then "HPLS6".
		/// </summary>
		private class seq1214_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1214_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1214_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1214_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1214_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Steps are first node, second node, "HPLS6". Current is left at "HPLS6" once the
				/// sequence reports its end.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "HPLS6";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes, then "BP6".
		/// </summary>
		private class seq1215_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1215_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1215_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1215_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1215_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Each successful call returns true together with one new Current. The third call,
				/// which yields "BP6", is the last to return true.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "BP6";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two nodes, then "BS6".
		/// </summary>
		private class seq1216_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1216_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new XmlToDataSet.MappingMapToExcel_file_3.seq1216_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_3.seq1216_seq_ closure;
				private int state = 1;

				public Enumerator(XmlToDataSet.MappingMapToExcel_file_3.seq1216_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: states 1, 2, 3 yield the first node, the second node and "BS6". State 0
				/// then makes MoveNext return false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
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
								current = "BS6";
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose() {}
			}
		}

		private partial class seq1217_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Holds the first of the two nodes passed to the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps the two nodes for this sequence, in the order given. No check is made on
			/// either value.
			/// </summary>
			public seq1217_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
