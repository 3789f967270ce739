/*
 * Builds small fixed sequences of mixed items for a mapping. Each seq class yields three items:
 * two node values read from the owning sequence, then a string literal that is different for each
 * class. Its enumerator is a state machine whose state field moves 1, 2, 3 and then 0, while a
 * position counter tracks how many items have been handed out. A closure reference lets the
 * enumerator read the owning sequence's stored values at the moment each item is produced. Every
 * GetEnumerator call builds a fresh enumerator, so one sequence can be walked again. The join
 * class at the end stores a filtered element sequence, two QNames and fourteen attribute nodes,
 * and its enumerator keeps fourteen IEnumerator slots next to the same state and position
 * bookkeeping.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider {
		private partial class seq3297_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Hands back a new enumerator bound to this sequence on every call. Two loops over the
			/// same instance therefore never share state, and each loop starts again at the first
			/// item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			/// <summary>
			/// Walks this sequence's three items with a hand-written state machine instead of a
			/// yield iterator. MoveNext advances one step per call, and Current reports the item
			/// just reached.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item set by the latest successful MoveNext. It is null before the
				/// first call, and it keeps the final string after the sequence has ended.
				/// </summary>
				private object current;
				/// <summary>
				/// State 2 or 3 means one or two items have already been returned. State 0 is the
				/// finished state, in which MoveNext returns false.
				/// </summary>
				int state = 1; // 1 = before start
				/// <summary>
				/// Counts the items returned so far and is reported through Position. It reads 1
				/// after the first node and 3 after the string, and it never goes above 3 because
				/// the finished state skips the increment.
				/// </summary>
				int pos = 0;
				
				/// <summary>
				/// Back-reference to the owning sequence. MoveNext reads the two node values
				/// through it when each item is produced, not when the enumerator is built.
				/// </summary>
				private seq3297_seq_ closure;
				
				public Enumerator(seq3297_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				/// <summary>
				/// Trace: call one sets state 2, makes the first node Current, sets Position to 1
				/// and returns true. Call two yields the second node with Position 2. Call three
				/// yields the string literal with Position 3 and sets state 0. Call four and every
				/// later call return false and leave Current and Position unchanged.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the loop body runs at most once per call. It is the
					// loop test on state 0 that produces the false result without entering the
					// switch.
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The value is handed out exactly as it is stored on the sequence.
								// A null value still counts as an item, and MoveNext still returns
								// true for it.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// Setting state 0 before returning makes this item the last one,
								// so the next MoveNext leaves the loop at once.
								this.state = 0;
								// This item is a string while the first two are nodes, so code
								// that reads Current must accept both kinds of value.
								this.current = "DeductSSIUs80_IB_3";
								pos++;
								return true;
						}
					}
					// Reached on every call once the string has been returned.
					return false;
				}
				/// <summary>
				/// The enumerator holds only references, so disposal has nothing to release.
				/// </summary>
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Sequence of three items: its first stored node, its second stored node, then the string
		/// DeductJKLocUs80_IB_4, always in that order.
		/// </summary>
		private class seq3298_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Both node fields are set once by the constructor and only read afterwards, by the
			/// enumerator through its closure reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Stores the two nodes as given, with no null check. Parameter order becomes item
			/// order: the first argument is yielded first.
			/// </summary>
			public seq3298_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// A fresh enumerator per call keeps separate walks of this sequence independent of
			/// each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3298_seq_ closure;
				
				public Enumerator(seq3298_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				/// <summary>
				/// Same three-step walk as the other seq enumerators. A foreach over this sequence
				/// sees exactly three items, and Position reads 3 once DeductJKLocUs80_IB_4 has
				/// been returned.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Third and final item. The state 0 set just above ends the
								// sequence after it.
								this.current = "DeductJKLocUs80_IB_4";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Three-item sequence: two stored nodes followed by the literal DeductBackStatesUs80_IB_4.
		/// </summary>
		private class seq3299_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Captures both nodes by reference. A null argument turns into a null item instead of
			/// a missing one, so the item count stays three.
			/// </summary>
			public seq3299_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3299_seq_ closure;
				
				public Enumerator(seq3299_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				/// <summary>
				/// Each call advances exactly one state. For example, with state at 2 the call
				/// yields the second node and moves to 3, so the following call produces the
				/// string.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Only this string differs from the sibling sequences; the
								// surrounding states and counters are the same.
								this.current = "DeductBackStatesUs80_IB_4";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Yields two stored nodes and then DeductBackDisttUs80_IB_5, for three items per walk.
		/// </summary>
		private class seq3300_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// The nodes passed here are the first and second items of every walk, in parameter
			/// order.
			/// </summary>
			public seq3300_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3300_seq_ closure;
				
				public Enumerator(seq3300_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				/// <summary>
				/// A walk that stops after two MoveNext calls never reaches the string. A new walk
				/// from GetEnumerator starts over at state 1.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Last item; after it, MoveNext returns false.
								this.current = "DeductBackDisttUs80_IB_5";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Three-item sequence ending in the literal DeductMultiplexUs80_IB_7A.
		/// </summary>
		private class seq3301_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Keeps the two nodes unchanged for later reads by the enumerator.
			/// </summary>
			public seq3301_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3301_seq_ closure;
				
				public Enumerator(seq3301_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				/// <summary>
				/// Current only changes on a call that returns true, so after the false result it
				/// still holds DeductMultiplexUs80_IB_7A.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// State 0 is assigned before this literal is published, which is
								// what limits the walk to three items.
								this.current = "DeductMultiplexUs80_IB_7A";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Yields the first node, the second node, then DeductConvCentUs80_IB_7B.
		/// </summary>
		private class seq3302_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Both arguments are stored as given, and nothing is yielded until an enumerator is
			/// advanced.
			/// </summary>
			public seq3302_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3302_seq_ closure;
				
				public Enumerator(seq3302_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				/// <summary>
				/// Position goes 1, 2, 3 across the three true results and stays at 3 for every
				/// false result that follows.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// The final string of this sequence.
								this.current = "DeductConvCentUs80_IB_7B";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with DeductScientificResUs80_IB_8A.
		/// </summary>
		private class seq3303_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Stores the two nodes that become items one and two.
			/// </summary>
			public seq3303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3303_seq_ closure;
				
				public Enumerator(seq3303_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				/// <summary>
				/// Same state path as the other seq enumerators: 1 to 2, 2 to 3, 3 to 0, and 0
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// The third item is a string, not a node.
								this.current = "DeductScientificResUs80_IB_8A";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Yields two stored nodes, then DeductMinOilUs80_IB_9.
		/// </summary>
		private class seq3304_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// The argument order fixes the order in which the two nodes are yielded.
			/// </summary>
			public seq3304_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3304_seq_ closure;
				
				public Enumerator(seq3304_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Closing literal; the next call returns false.
								this.current = "DeductMinOilUs80_IB_9";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Three items per walk, the last being DeductHousUs80_IB_10.
		/// </summary>
		private class seq3305_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Keeps both nodes for the enumerator to read when each item is produced.
			/// </summary>
			public seq3305_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3305_seq_ closure;
				
				public Enumerator(seq3305_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// The string item that ends this sequence.
								this.current = "DeductHousUs80_IB_10";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Yields two stored nodes, then DeductColdChainUs80_IB_11.
		/// </summary>
		private class seq3306_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Stores the two nodes unchanged; there is no validation.
			/// </summary>
			public seq3306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3306_seq_ closure;
				
				public Enumerator(seq3306_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Last of three items; the state is already 0 at this point.
								this.current = "DeductColdChainUs80_IB_11";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with DeductFruitVegUs80_IB_11A.
		/// </summary>
		private class seq3307_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Captures the two nodes that open the sequence.
			/// </summary>
			public seq3307_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3307_seq_ closure;
				
				public Enumerator(seq3307_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Shares its suffix with the next class but not its full text, so
								// the two sequences end on different strings.
								this.current = "DeductFruitVegUs80_IB_11A";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Yields two stored nodes, then DeductFoodGrainUs80_IB_11A.
		/// </summary>
		private class seq3308_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// The first parameter becomes item one and the second becomes item two.
			/// </summary>
			public seq3308_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3308_seq_ closure;
				
				public Enumerator(seq3308_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Final string of this sequence.
								this.current = "DeductFoodGrainUs80_IB_11A";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Three-item sequence ending with DeductRurHospUs80_IB_11B.
		/// </summary>
		private class seq3309_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Stores both nodes as given.
			/// </summary>
			public seq3309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3309_seq_ closure;
				
				public Enumerator(seq3309_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Closing literal; after it, MoveNext reports false.
								this.current = "DeductRurHospUs80_IB_11B";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		/// <summary>
		/// Yields two stored nodes, then TotSchedule80_IB.
		/// </summary>
		private class seq3310_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			
			/// <summary>
			/// Keeps the two nodes for items one and two.
			/// </summary>
			public seq3310_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3310_seq_ closure;
				
				public Enumerator(seq3310_seq_ closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				
				public object Current { get { return this.current; } }
				/// <summary>
				/// After the third true result, Position is 3 and Current is TotSchedule80_IB;
				/// every later call changes neither value.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								this.state = 3;
								this.current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								this.state = 0;
								// Last item of this sequence.
								this.current = "TotSchedule80_IB";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {  }
			}
		}
		
		private partial class seq3311_join : System.Collections.IEnumerable {
			/// <summary>
			/// Element sequence handed in at construction, kept as a reusable enumerable rather
			/// than a single enumerator, so each walk can start its own pass.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The two QName fields are stored unchanged from the constructor, next to the
			/// attribute nodes.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Fourteen attribute nodes are kept in all: var4 here and the odd-numbered fields var7
			/// through var31 below.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			
			
			/// <summary>
			/// Copies all seventeen arguments into same-named fields without checks. Fourteen of
			/// the parameters share the node type, so swapping two of them still compiles; callers
			/// must keep the argument order in line with the field order.
			/// </summary>
			public seq3311_join (System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
			}
			
			/// <summary>
			/// Builds a new enumerator per call, so each walk gets its own state, position and
			/// filter slots.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Latest item produced; it is null before the first advance.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts in state 1 like the seq enumerators above; state 0 is used as the
				/// finished state.
				/// </summary>
				int state = 1; // 1 = before start
				int pos = 0;
				
				private seq3311_join closure;
				
				/// <summary>
				/// Fourteen enumerator slots are kept on the enumerator and not on the join, so
				/// separate walks of one join keep separate positions in each slot. Every slot
				/// starts out null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				private System.Collections.IEnumerator var16_filter;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				private System.Collections.IEnumerator var26_filter;
				private System.Collections.IEnumerator var28_filter;
				private System.Collections.IEnumerator var30_filter;
				/// <summary>
				/// Binds only the owning join; every filter slot is left null here.
				/// </summary>
				public Enumerator(seq3311_join closure) {
					this.closure  = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Reports the count kept in pos.
				/// </summary>
				public int Position { get { return pos; } }
				
				/// <summary>
				/// Returns the item stored by the latest advance without moving the enumerator.
				/// </summary>
				public object Current { get { return this.current; } }
			}
		}
	}
}
