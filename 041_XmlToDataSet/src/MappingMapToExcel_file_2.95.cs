/*
 * Builds fixed, three-item sequences for the mapping class. Each sequence class whose MoveNext
 * appears here yields a first captured node, then a second captured node, then a constant string
 * that differs from class to class. A sequence stores its two nodes when it is constructed, and
 * GetEnumerator hands out a fresh Enumerator that keeps a reference back to it. The Enumerator is
 * a small state machine: state picks the item MoveNext produces next, Current returns the last
 * item produced, and Position counts the items produced so far. Callers must get true from
 * MoveNext before reading Current.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using System.Collections.Generic;


namespace XmlToDataSet {
	/// <summary>
	/// Contains the mapping itself
	/// </summary>
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
		private partial class seq1040_seq_ : IEnumerable {
			/// <summary>
			/// Returns a new Enumerator on every call, so two loops over the same sequence keep
			/// separate progress. The nodes are read through the closure reference when MoveNext
			/// runs, not taken here.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// A state machine over three steps. States 1, 2 and 3 name the item still to be
			/// produced, and 0 means the sequence is finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item from the latest successful MoveNext. It is null before the first
				/// call and still holds "ST2" after MoveNext has returned false.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 0 and becomes 1, 2 and 3 as the items are yielded. The final false
				/// return leaves it at 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence whose node fields MoveNext reads. It is set once by the constructor
				/// and never reassigned.
				/// </summary>
				private seq1040_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1040_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Puts state back to 1 and pos to 0, so the next MoveNext starts again with the
				/// first node, just as a new Enumerator would. Current keeps its old value until
				/// that call.
				/// </summary>
				public void Reset() {
					state = 1;
					pos = 0;
			}
#region IMFEnumerator Members
				/// <summary>
				/// Reports how many items have been produced. For example, after the second
				/// successful MoveNext it reads 2.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				/// <summary>
				/// Returns the stored item without any check. It does not throw before the start or
				/// after the end.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Produces one item per call. Trace: call 1 moves state from 1 to 2 and yields
				/// var1; call 2 moves it from 2 to 3 and yields var2; call 3 moves it from 3 to 0
				/// and yields "ST2". Call 4 finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					// Every case returns from inside the loop, so it runs at most one pass per
					// call. Once state is 0 it is skipped entirely.
					while (state != 0) {
						switch(state) {
						case 1:
							// State is advanced before returning, so the next call continues with
							// the second node.
							state = 2;
							current = closure.var1_create_attribute_qname;
							// pos is raised in every yielding case, so Position always equals the
							// number of true results.
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Setting 0 here marks the sequence as done, so every later call
							// returns false until Reset runs.
							state = 0;
							current = "ST2";
							pos++;
							return true;
						}
					}
					// Reached only when state is 0. Current and Position keep the values from the
					// last yielded item.
					return false;
				}
#endregion

#region IDisposable Members
				/// <summary>
				/// Empty because the enumerator owns nothing but managed references; a foreach that
				/// calls it only ends its own use.
				/// </summary>
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields its two captured nodes and then the string "ST3".
		/// </summary>
		private class seq1041_seq_ : IEnumerable {
			/// <summary>
			/// Yielded by the first MoveNext exactly as stored; a null argument comes out as a null
			/// item, with MoveNext still returning true.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The this. prefix is needed because the parameters share the field names. Without it,
			/// each assignment would set a parameter to itself and leave the field null.
			/// </summary>
			public seq1041_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1041_seq_ closure;
				private int state = 1;
				public Enumerator(seq1041_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// After three true results, Current has been var1, var2 and "ST3" in turn, and
				/// Position reads 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							// This constant is the only thing that sets this sequence apart from
							// its siblings, which yield their nodes in the same way.
							current = "ST3";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Same three-step shape, ending with "ST4".
		/// </summary>
		private class seq1042_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1042_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Private to its sequence, so callers reach it only through the IEnumerator returned
			/// by GetEnumerator.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1042_seq_ closure;
				private int state = 1;
				public Enumerator(seq1042_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				/// <summary>
				/// Before the first MoveNext this is null, because current is never given a
				/// starting value.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// The second step reads the node the constructor stored.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "ST4";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				/// <summary>
				/// Doing nothing here means disposal has no effect on state; only the caller's loop
				/// stops.
				/// </summary>
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Three-item sequence ending in "ST5".
		/// </summary>
		private class seq1043_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1043_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1043_seq_ closure;
				/// <summary>
				/// The switch has no case for 0; the while condition keeps state 0 from ever
				/// reaching it.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1043_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
						// The last step returns true with the constant while switching to 0. A
						// foreach therefore sees three items and stops on the fourth call.
						case 3:
							state = 0;
							current = "ST5";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two captured nodes followed by "LT1".
		/// </summary>
		private class seq1044_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1044_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1044_seq_ closure;
				private int state = 1;
				public Enumerator(seq1044_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Worked trace for nodes A and B: the calls give true with A at Position 1, true
				/// with B at Position 2, and true with "LT1" at Position 3. The fourth call returns
				/// false, and Current is still "LT1".
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							current = "LT1";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "LT2".
		/// </summary>
		private class seq1045_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1045_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// The sequence itself holds no iteration state, so it can be walked any number of
			/// times, each time from its first node.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1045_seq_ closure;
				private int state = 1;
				public Enumerator(seq1045_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// The second step yields the node stored by the constructor as var2.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "LT2";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "LT3".
		/// </summary>
		private class seq1046_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1046_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1046_seq_ closure;
				/// <summary>
				/// Only the values 1, 2, 3 and 0 are ever assigned to this field.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1046_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Items come out typed as object, so a consumer handles two IMFNode items and one
				/// string in the same loop.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							current = "LT3";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "LT4".
		/// </summary>
		private class seq1047_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1047_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1047_seq_ closure;
				private int state = 1;
				public Enumerator(seq1047_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				/// <summary>
				/// Equals the count of true results returned so far, so it never exceeds 3.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							current = "LT4";
							pos++;
							// Returning true on this last step is what makes the constant the
							// third and final item.
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "LT5".
		/// </summary>
		private class seq1048_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1048_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Each instance walks its sequence once, from state 1 down to 0.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1048_seq_ closure;
				private int state = 1;
				public Enumerator(seq1048_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1:
							// Order matters here: state changes first, then current, then pos, so
							// every field reflects the item just produced when true is returned.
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
							current = "LT5";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OS1".
		/// </summary>
		private class seq1049_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1049_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1049_seq_ closure;
				/// <summary>
				/// A freshly built enumerator always begins at the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1049_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Exactly three calls return true, whatever the nodes hold; null nodes do not
				/// shorten the sequence.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							current = "OS1";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OS2".
		/// </summary>
		private class seq1050_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both nodes are kept as given, with no check for null.
			/// </summary>
			public seq1050_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1050_seq_ closure;
				private int state = 1;
				public Enumerator(seq1050_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							// Moving to 0 in the same step as producing the constant leaves no
							// separate end state to handle.
							state = 0;
							current = "OS2";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OS3".
		/// </summary>
		private class seq1051_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1051_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				/// <summary>
				/// Read on each step, so the enumerator always yields the nodes held by this
				/// sequence object.
				/// </summary>
				private seq1051_seq_ closure;
				private int state = 1;
				public Enumerator(seq1051_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							current = "OS3";
							pos++;
							return true;
						}
					}
					// False is returned only after all three items; an empty result never occurs.
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OS4".
		/// </summary>
		private class seq1052_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1052_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1052_seq_ closure;
				private int state = 1;
				public Enumerator(seq1052_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				/// <summary>
				/// Current stays at the last item once the sequence ends, rather than being
				/// cleared.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							current = "OS4";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				/// <summary>
				/// Safe to leave uncalled: nothing is held that needs releasing.
				/// </summary>
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OS5".
		/// </summary>
		private class seq1053_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1053_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1053_seq_ closure;
				private int state = 1;
				public Enumerator(seq1053_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Calling this again after it has returned false keeps returning false and leaves
				/// Position at 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							current = "OS5";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OSRACE1".
		/// </summary>
		private class seq1054_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1054_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1054_seq_ closure;
				/// <summary>
				/// State is per enumerator, so concurrent loops on one sequence do not affect each
				/// other.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1054_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							// The third item is a string, not a node, unlike the first two.
							current = "OSRACE1";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OSRACE2".
		/// </summary>
		private class seq1055_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1055_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Never returns null; every call builds a new Enumerator.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1055_seq_ closure;
				private int state = 1;
				public Enumerator(seq1055_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							// The first true result leaves Position at 1.
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "OSRACE2";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OSRACE3".
		/// </summary>
		private class seq1056_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1056_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				/// <summary>
				/// Incremented just before each true return, so it reads 0 until the first item is
				/// produced.
				/// </summary>
				private int pos;
				private seq1056_seq_ closure;
				private int state = 1;
				public Enumerator(seq1056_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Each call does constant work: one switch case and then a return.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							current = "OSRACE3";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		/// <summary>
		/// Yields the two nodes followed by "OSRACE4".
		/// </summary>
		private class seq1057_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq1057_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1057_seq_ closure;
				private int state = 1;
				public Enumerator(seq1057_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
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
							// The sequence ends after this step.
							state = 0;
							current = "OSRACE4";
							pos++;
							return true;
						}
					}
					return false;
				}
#endregion

#region IDisposable Members
				public void Dispose() {
				}
#endregion
			}
		}

		private partial class seq1058_seq_ : IEnumerable {
			/// <summary>
			/// First node handed to the enumerator.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes for later reads through the enumerator's closure reference.
			/// </summary>
			public seq1058_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator tied to this sequence.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1058_seq_ closure;
				/// <summary>
				/// Starts at 1 so enumeration begins with the first node.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1058_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
			}
#region IMFEnumerator Members
				/// <summary>
				/// Reports how many items have been produced so far.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				#endregion
#region IEnumerator Members
				/// <summary>
				/// Returns the most recently produced item, or null before any has been produced.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				#endregion
			}
		}
	}
}
