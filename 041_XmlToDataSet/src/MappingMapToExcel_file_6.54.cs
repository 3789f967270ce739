/*
 * Supplies small fixed three-item sequences, and the stored state of a join class, for a mapping
 * class that derives from Altova.TraceProvider. Each seqNNN_seq_ class keeps the two
 * Altova.Mapforce.IMFNode values given to its constructor. When enumerated, it yields the first
 * node, then the second node, then a string literal particular to that class, and then stops. The
 * stepping is a state machine in a nested Enumerator that implements Altova.Mapforce.IMFEnumerator
 * and reports through Position how many items it has produced so far. seq758_join keeps one
 * IEnumerable, two Altova.Types.QName values and a long run of IMFNode values as fields.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
		/// <summary>
		/// Enumerable of exactly three items in a fixed order: the node passed first to the
		/// constructor, the node passed second, then the string "Amt11d". The items are of mixed
		/// types (IMFNode and string), so callers receive them as object and must check each one's
		/// type.
		/// </summary>
		private class seq746_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Both node fields are set only by the constructor and read by the enumerator at each
			/// step. A null passed in is stored and later yielded as null, because nothing here
			/// checks it.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two nodes. No work happens until a caller enumerates the sequence.
			/// </summary>
			public seq746_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Each call returns a new, independent enumerator with its own state and position, so
			/// repeated or overlapping passes over the same sequence don't disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// State machine over the three items: state 1 yields the first node, state 2 the
			/// second node, state 3 the literal, and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// current is null until the first successful MoveNext. After the sequence ends it
				/// still holds the last item yielded, because the final false return leaves it
				/// unchanged.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far: 1, 2 and 3 after the three successful MoveNext
				/// calls. The false return doesn't increment it, so it stays at 3 once the end is
				/// reached.
				/// </summary>
				int pos = 0;
				seq746_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first node.
				/// </summary>
				int state = 1;
				public Enumerator(seq746_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the finished state, rather than back to 1. After Reset,
				/// MoveNext returns false at once and Position reads 0, so a fresh pass over the
				/// items needs a new GetEnumerator call.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call advances one step and, on success, leaves the item in current. Trace:
				/// true with node 1 (pos 1), true with node 2 (pos 2), true with the literal (pos
				/// 3), then false on every later call.
				/// </summary>
				public bool MoveNext() {
					// For states 1 to 3 the switch returns on its first pass, so the loop body
					// runs once per call. Only state 0 reaches the return false below.
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Last item. Moving to state 0 here is what makes the next call skip
							// the loop and return false.
							case 3: state = 0; current = "Amt11d"; pos++; return true;
						}
					}
					return false;
				}
				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release. A foreach
				/// over the sequence can dispose it without effect.
				/// </summary>
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Yields the two constructor nodes and then "Amt11e", following the same three steps as
		/// seq746_seq_. The classes share no code, so a change to the stepping has to be repeated
		/// in each one.
		/// </summary>
		private class seq747_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq747_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq747_seq_ closure;
				int state = 1;
				public Enumerator(seq747_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Example: enumerating an instance built from nodes a and b gives a,
							// b, "Amt11e", in that order: three items in all.
							case 3: state = 0; current = "Amt11e"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Three-item sequence that ends with "Amt11f". The two nodes come first, in
		/// constructor-argument order.
		/// </summary>
		private class seq748_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq748_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq748_seq_ closure;
				int state = 1;
				public Enumerator(seq748_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Leaves the enumerator finished, so a loop that keeps using this enumerator after
				/// Reset sees no items.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Amt11f"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Yields the first node, the second node, then "Amt11g".
		/// </summary>
		private class seq749_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq749_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq749_seq_ closure;
				/// <summary>
				/// 1 is the only entry state and 0 ends the sequence. Every value between is
				/// reached only through MoveNext.
				/// </summary>
				int state = 1;
				public Enumerator(seq749_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// A foreach over this class calls MoveNext until it returns false, which produces
				/// three items. The Dispose call at the end of the foreach does nothing.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Amt11g"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three steps, with "Amt12a" as the final item.
		/// </summary>
		private class seq750_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq750_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq750_seq_ closure;
				int state = 1;
				public Enumerator(seq750_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Position is 0 before the first MoveNext and rises by one per item, up to 3.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Amt12a"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three steps, with "Amt12b" as the final item.
		/// </summary>
		private class seq751_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq751_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq751_seq_ closure;
				int state = 1;
				public Enumerator(seq751_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				/// <summary>
				/// Current returns the stored field without checking the state, so it never throws.
				/// Before the first MoveNext it returns null.
				/// </summary>
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Amt12b"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three steps, with "Amt12c" as the final item.
		/// </summary>
		private class seq752_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq752_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq752_seq_ closure;
				int state = 1;
				public Enumerator(seq752_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// Reads the node from the owning sequence object at the moment of the
							// call, not when the enumerator was created.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Amt12c"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three steps, with "Amt12d" as the final item.
		/// </summary>
		private class seq753_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq753_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq753_seq_ closure;
				int state = 1;
				public Enumerator(seq753_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// Only after this third step does the enumeration count as complete. A
							// caller that stops after two items never sees the literal.
							case 3: state = 0; current = "Amt12d"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three steps, with "Amt12e" as the final item.
		/// </summary>
		private class seq754_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq754_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq754_seq_ closure;
				/// <summary>
				/// Each enumerator refers back to its owning sequence through this field. Several
				/// enumerators over one instance therefore yield the same two nodes.
				/// </summary>
				int state = 1;
				public Enumerator(seq754_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Amt12e"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three steps, with "Amt13" as the final item.
		/// </summary>
		private class seq755_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq755_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq755_seq_ closure;
				int state = 1;
				public Enumerator(seq755_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// The literal is fixed for this class and doesn't depend on either
							// node, so every pass yields the same third item.
							case 3: state = 0; current = "Amt13"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three steps, with "Amt14" as the final item.
		/// </summary>
		private class seq756_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq756_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq756_seq_ closure;
				int state = 1;
				public Enumerator(seq756_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							// A null node passed to the constructor comes out here as a null
							// current, while MoveNext still returns true.
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							case 3: state = 0; current = "Amt14"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same three steps, with "Amt15" as the final item.
		/// </summary>
		private class seq757_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq757_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos = 0;
				seq757_seq_ closure;
				int state = 1;
				public Enumerator(seq757_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
							// After this step pos is 3 and state is 0. Any later MoveNext returns
							// false and leaves current holding "Amt15".
							case 3: state = 0; current = "Amt15"; pos++; return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		private partial class seq758_join : System.Collections.IEnumerable {
			/// <summary>
			/// Held as a non-generic IEnumerable, so the items read from it are typed as object.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of two QName fields, the other being var10. They are kept next to the node
			/// fields but have a different type from them.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The IMFNode fields have the same type as the constructor arguments of the
			/// seqNNN_seq_ classes above, so any of them can be passed to those constructors.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Second QName field, placed between the two runs of node fields.
			/// </summary>
			private Altova.Types.QName var10_create_qname;
			/// <summary>
			/// From here the field numbers rise by two up to var150, so a field's number doesn't
			/// tell its position in the list.
			/// </summary>
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			private Altova.Mapforce.IMFNode var60_create_attribute_qname;
			private Altova.Mapforce.IMFNode var62_create_attribute_qname;
			private Altova.Mapforce.IMFNode var64_create_attribute_qname;
			private Altova.Mapforce.IMFNode var66_create_attribute_qname;
			private Altova.Mapforce.IMFNode var68_create_attribute_qname;
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			private Altova.Mapforce.IMFNode var74_create_attribute_qname;
			private Altova.Mapforce.IMFNode var76_create_attribute_qname;
			private Altova.Mapforce.IMFNode var78_create_attribute_qname;
			private Altova.Mapforce.IMFNode var80_create_attribute_qname;
			private Altova.Mapforce.IMFNode var82_create_attribute_qname;
			private Altova.Mapforce.IMFNode var84_create_attribute_qname;
			private Altova.Mapforce.IMFNode var86_create_attribute_qname;
			private Altova.Mapforce.IMFNode var88_create_attribute_qname;
			private Altova.Mapforce.IMFNode var90_create_attribute_qname;
			private Altova.Mapforce.IMFNode var92_create_attribute_qname;
			private Altova.Mapforce.IMFNode var94_create_attribute_qname;
			private Altova.Mapforce.IMFNode var96_create_attribute_qname;
			private Altova.Mapforce.IMFNode var98_create_attribute_qname;
			private Altova.Mapforce.IMFNode var100_create_attribute_qname;
			private Altova.Mapforce.IMFNode var102_create_attribute_qname;
			private Altova.Mapforce.IMFNode var104_create_attribute_qname;
			private Altova.Mapforce.IMFNode var106_create_attribute_qname;
			private Altova.Mapforce.IMFNode var108_create_attribute_qname;
			private Altova.Mapforce.IMFNode var110_create_attribute_qname;
			private Altova.Mapforce.IMFNode var112_create_attribute_qname;
			private Altova.Mapforce.IMFNode var114_create_attribute_qname;
			private Altova.Mapforce.IMFNode var116_create_attribute_qname;
			private Altova.Mapforce.IMFNode var118_create_attribute_qname;
			private Altova.Mapforce.IMFNode var120_create_attribute_qname;
			private Altova.Mapforce.IMFNode var122_create_attribute_qname;
			private Altova.Mapforce.IMFNode var124_create_attribute_qname;
			private Altova.Mapforce.IMFNode var126_create_attribute_qname;
			private Altova.Mapforce.IMFNode var128_create_attribute_qname;
			private Altova.Mapforce.IMFNode var130_create_attribute_qname;
			private Altova.Mapforce.IMFNode var132_create_attribute_qname;
			private Altova.Mapforce.IMFNode var134_create_attribute_qname;
			private Altova.Mapforce.IMFNode var136_create_attribute_qname;
			private Altova.Mapforce.IMFNode var138_create_attribute_qname;
			private Altova.Mapforce.IMFNode var140_create_attribute_qname;
			private Altova.Mapforce.IMFNode var142_create_attribute_qname;
			private Altova.Mapforce.IMFNode var144_create_attribute_qname;
			private Altova.Mapforce.IMFNode var146_create_attribute_qname;
			private Altova.Mapforce.IMFNode var148_create_attribute_qname;
			/// <summary>
			/// Last of the IMFNode fields.
			/// </summary>
			private Altova.Mapforce.IMFNode var150_create_attribute_qname;
		}
	}
}
