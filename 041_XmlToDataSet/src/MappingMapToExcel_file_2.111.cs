/*
 * Nested classes here model short fixed sequences: a class is built from two IMFNode values, and
 * its enumerator yields those two values in order and then a string literal of its own.
 * Enumeration goes through GetEnumerator, which creates a fresh Enumerator holding a reference
 * back to the sequence object as its closure. The enumerator's MoveNext is a small state machine
 * that steps from 1 to 2 to 3 and then to 0. Position counts the items yielded so far, and Current
 * holds the last one. Once state reaches 0, every further MoveNext returns false and leaves
 * Current and Position as they were. The only state enumerators share is the sequence object they
 * read through, and callers must call MoveNext before reading Current.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Altova;
using Altova.Mapforce;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
/*	seq1206_seq	*/
			partial class seq1206_seq_ : IEnumerable {

			partial class Enumerator : IMFEnumerator {
				#region IMFEnumerator Members

				/// <summary>
				/// MoveNext advances a three-step state machine: from state 1 it yields the first
				/// captured node, from 2 the second, from 3 the literal "LT4", and from 0 or any
				/// other value it returns false without touching current or pos.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
					case 1:
						state = 2;
						// The node is read through the closure when MoveNext runs, so the item is
						// whatever the owning sequence object holds at that moment.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						// Setting state to 0 here is what ends the sequence: the next call falls
						// to default and returns false, so a full pass yields exactly three items
						// and pos ends at 3.
						state = 0;
						current = "LT4";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				/// <summary>
				/// Dispose has nothing to release, because the enumerator holds only managed
				/// references and counters.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}		// class seq1206_seq_
/*	seq1207_seq	*/
			class seq1207_seq_ : IEnumerable {
			/// <summary>
			/// The two nodes are kept as given and become the first and second items of every
			/// enumeration, in that order.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The constructor only stores its arguments and checks nothing, so a null node is
			/// later yielded as a null item while MoveNext still returns true.
			/// </summary>
			public seq1207_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each Enumerator keeps its own cursor in state, pos and current, so several
			/// enumerations of one sequence can run side by side without affecting each other.
			/// </summary>
			class Enumerator : IMFEnumerator {
				/// <summary>
				/// current keeps the last yielded item; before the first MoveNext it is null, and
				/// after the end it still holds the literal.
				/// </summary>
				object current;
				/// <summary>
				/// pos counts successful MoveNext calls, so across a full pass it reads 1, 2 and
				/// then 3.
				/// </summary>
				int pos;
				private seq1207_seq_ closure;
				/// <summary>
				/// Starting at 1 rather than 0 matters: 0 is the finished state, so a new
				/// enumerator must begin at 1 to yield anything at all.
				/// </summary>
				int state = 1;
				public Enumerator(seq1207_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Position is 1-based for the item now in Current: after the first MoveNext it
				/// reads 1, after the third it reads 3.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Worked pass: calls one to three return true with Current set to the first node,
				/// the second node and "RACE4", and Position set to 1, 2 and 3; a fourth call
				/// returns false and changes neither.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// The literal is the same for every instance of this class, while the two
						// nodes differ from one instance to the next.
						current = "RACE4";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// Each call builds a new enumerator at state 1, so every foreach over the sequence
			/// starts again from the first node.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1207_seq_
/*	seq1208_seq	*/
			class seq1208_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Captures the two nodes that the enumerator later yields as items one and two, ahead
			/// of the literal.
			/// </summary>
			public seq1208_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1208_seq_ closure;
				/// <summary>
				/// Same cursor layout as the other sequences: state 1 is the entry point, 2 and 3
				/// are the middle steps, and 0 is the end.
				/// </summary>
				int state = 1;
				public Enumerator(seq1208_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// The third and last item is the literal "DT3"; state moves to 0 in the
						// same step, so the following call reports the end.
						current = "DT3";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// Returns a fresh enumerator each time instead of a shared one, so one pass never
			/// disturbs another.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1208_seq_
/*	seq1209_seq	*/
			class seq1209_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both nodes are stored by reference in private fields; the enumerator reads them from
			/// here rather than keeping copies.
			/// </summary>
			public seq1209_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1209_seq_ closure;
				/// <summary>
				/// A fresh enumerator begins at state 1, so its first MoveNext yields the first
				/// node.
				/// </summary>
				int state = 1;
				public Enumerator(seq1209_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// After this item Position reads 3, and Current stays "HPLS3" for as long
						// as the enumerator is kept, since later calls change nothing.
						current = "HPLS3";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// A caller gets the three items only by enumerating; the nodes themselves are not
			/// exposed by any other member.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1209_seq_
/*	seq1210_seq	*/
			class seq1210_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq1210_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// The enumerator reads its nodes through closure rather than copying them, so it
			/// depends on the sequence object it was created from.
			/// </summary>
			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1210_seq_ closure;
				int state = 1;
				public Enumerator(seq1210_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// The case order fixes the item order: first node, second node, then "BP3"; any
				/// state outside 1 to 3 returns false at once.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						current = "BP3";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1210_seq_
/*	seq1211_seq	*/
			class seq1211_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The argument order matters: the first argument is yielded first and the second
			/// argument second.
			/// </summary>
			public seq1211_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1211_seq_ closure;
				/// <summary>
				/// The field initializer sets state to 1 before the constructor body runs, so no
				/// separate start call is needed.
				/// </summary>
				int state = 1;
				public Enumerator(seq1211_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// "BS3" is the only item that does not come from the constructor
						// arguments, and it always comes last.
						current = "BS3";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// Every enumeration starts over at the first node, so the sequence can be walked any
			/// number of times with the same result.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1211_seq_
/*	seq1212_seq	*/
			class seq1212_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes that open every pass over this sequence.
			/// </summary>
			public seq1212_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1212_seq_ closure;
				int state = 1;
				public Enumerator(seq1212_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Each true return sets current and increments pos in the same step, so Current
				/// and Position always describe the same item.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// Yields "SF3" and moves to the finished state; later calls return false
						// without changing Current.
						current = "SF3";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// A new enumerator per call means a pass abandoned halfway leaves no state behind for
			/// the next pass.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1212_seq_
/*	seq1213_seq	*/
			class seq1213_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The two captured nodes are yielded unchanged as the first and second items.
			/// </summary>
			public seq1213_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1213_seq_ closure;
				int state = 1;
				public Enumerator(seq1213_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Three true returns, then false: with a first node A and a second node B the pass
				/// yields A, B, "ST3".
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						current = "ST3";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// Returns a fresh enumerator holding this object as its closure.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1213_seq_
/*	seq1214_seq	*/
			class seq1214_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps both nodes for the enumerator, which reads them when MoveNext reaches states 1
			/// and 2.
			/// </summary>
			public seq1214_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1214_seq_ closure;
				int state = 1;
				public Enumerator(seq1214_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// Yields "LT3" as the third item, then ends the sequence by setting state
						// to 0.
						current = "LT3";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// Each enumeration is independent and begins again at state 1.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1214_seq_
/*	seq1215_seq	*/
			class seq1215_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both arguments are taken as given; the constructor builds nothing else.
			/// </summary>
			public seq1215_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1215_seq_ closure;
				int state = 1;
				public Enumerator(seq1215_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// States run 1, 2, 3, then 0, and the switch returns false for 0, so the pass
				/// cannot yield a fourth item.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// "RACE3" closes the sequence; pos becomes 3 here.
						current = "RACE3";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1215_seq_
/*	seq1216_seq	*/
			class seq1216_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Holds the pair of nodes that every pass over this sequence yields first.
			/// </summary>
			public seq1216_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1216_seq_ closure;
				int state = 1;
				public Enumerator(seq1216_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// From state 1 to state 3 each call yields one item and returns true; in state 0
				/// the call falls to default.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// The fixed third item is "DT2", set on the same call that moves state to
						// 0.
						current = "DT2";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1216_seq_
/*	seq1217_seq	*/
			class seq1217_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The nodes are stored in private fields that the nested enumerator reads through
			/// closure.
			/// </summary>
			public seq1217_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1217_seq_ closure;
				int state = 1;
				public Enumerator(seq1217_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Walk: state 1 yields the first node with pos 1, state 2 the second node with pos
				/// 2, state 3 yields "HPLS2" with pos 3, and state 0 returns false.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						current = "HPLS2";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// A new enumerator per call keeps separate passes from sharing a cursor.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1217_seq_
/*	seq1218_seq	*/
			class seq1218_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The first argument becomes item one and the second becomes item two in every pass.
			/// </summary>
			public seq1218_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1218_seq_ closure;
				int state = 1;
				public Enumerator(seq1218_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// "BP2" is the last item; after it Current keeps this value and MoveNext
						// keeps returning false.
						current = "BP2";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1218_seq_
/*	seq1219_seq	*/
			class seq1219_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Captures the two nodes that this sequence yields ahead of its literal.
			/// </summary>
			public seq1219_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1219_seq_ closure;
				int state = 1;
				public Enumerator(seq1219_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Each successful step changes state, current and pos together; the default branch
				/// changes none of them.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// Yields the literal "BS2" as the third item and moves state to 0, ending
						// the pass.
						current = "BS2";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1219_seq_
/*	seq1220_seq	*/
			class seq1220_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes for the enumerator, which reads them later through closure.
			/// </summary>
			public seq1220_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1220_seq_ closure;
				int state = 1;
				public Enumerator(seq1220_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// "SF2" comes after the two nodes, and state 0 is set here so the next
						// call returns false.
						current = "SF2";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1220_seq_
/*	seq1221_seq	*/
			class seq1221_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Argument order decides yield order; swapping the two arguments swaps the first two
			/// items.
			/// </summary>
			public seq1221_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1221_seq_ closure;
				int state = 1;
				public Enumerator(seq1221_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// The same three-step machine as the other sequences, ending with the literal
				/// "ST2".
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						current = "ST2";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// Returns a fresh enumerator starting at state 1 for every call.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1221_seq_
/*	seq1222_seq	*/
			class seq1222_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps the pair of nodes that opens every pass over this sequence.
			/// </summary>
			public seq1222_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1222_seq_ closure;
				int state = 1;
				public Enumerator(seq1222_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// Yields "LT2" as the final item; Position reads 3 afterwards.
						current = "LT2";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1222_seq_
/*	seq1223_seq	*/
			class seq1223_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both nodes are held by reference; the enumerator reads them at the moment it yields
			/// them.
			/// </summary>
			public seq1223_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1223_seq_ closure;
				int state = 1;
				public Enumerator(seq1223_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Yields the first node, the second node and "RACE2" in three true-returning
				/// calls, then returns false on each call after that.
				/// </summary>
				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						current = "RACE2";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// Each foreach gets its own enumerator, so nested or repeated loops over one sequence
			/// do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1223_seq_
/*	seq1224_seq	*/
			class seq1224_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes that become items one and two when this sequence is enumerated.
			/// </summary>
			public seq1224_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			class Enumerator : IMFEnumerator {
				object current;
				int pos;
				private seq1224_seq_ closure;
				int state = 1;
				public Enumerator(seq1224_seq_ closure) {
					this.closure = closure;
				}
				#region IMFEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext()
				{
					switch (state) {
					default:
						return false;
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
						// "DT1" is the third item; state 0 set here makes the next MoveNext return
						// false.
						current = "DT1";
						pos++;
						return true;
					} // switch
				}

				#endregion
				#region IEnumerator Members

				public void Dispose()
				{
				}
				#endregion
			}
			#region IEnumerable Members

			/// <summary>
			/// A new enumerator per call starts at the first node each time.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#endregion
		}		// class seq1224_seq_
/*	seq1225_seq	*/
			partial class seq1225_seq_ : IEnumerable {
			/// <summary>
			/// The two nodes are kept in private fields for the sequence's enumeration, first field
			/// first.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The constructor only records its arguments; a null node is stored as null without
			/// any check.
			/// </summary>
			public seq1225_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}		// class seq1225_seq_
	}		// class MappingMapToExcel_file_2
} // end of namespace XmlToDataSet
