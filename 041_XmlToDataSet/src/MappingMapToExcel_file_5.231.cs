/*
 * Builds, on demand, item sequences that become XML content; each nested class is an IEnumerable
 * whose enumerator is a small state machine returning one item per MoveNext call. Ten of the
 * sequences yield two stored nodes followed by a fixed text value. seq2714 yields fifteen
 * elements, each made by Core.CreateElement from one shared element name and a content sequence of
 * its own. seq2715 supplies one such content sequence: a stored node, a new attribute, then a
 * number read from a fixed chain of child elements under the current node and written back out as
 * text. Each sequence only stores what its constructor receives and does no work until it is
 * enumerated.
 */
using System.Xml.Schema;
using System.Collections;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider {
		/// <summary>
		/// A three-item sequence: the two nodes given to the constructor, in that order, then the
		/// literal text "RealizationPeriodLessThan180days". It has the node, node, text layout that
		/// seq2715 hands to Core.CreateElement as element content.
		/// </summary>
		private class seq2704_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Returned unchanged as the first item; the enumerator reads the field at the moment
			/// it yields, so it hands on this same reference.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two nodes; nothing is checked or built here, so a null argument
			/// comes back out as a null item instead of failing at construction.
			/// </summary>
			public seq2704_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call makes an independent enumerator with its own state and position, so two
			/// loops over one sequence do not disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Hand-written iterator: the state field holds which item comes next, and MoveNext
			/// sets Current and moves state forward in one step.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the last yielded item; before the first MoveNext it is still null, and
				/// after the final false it keeps the third item.
				/// </summary>
				private object current;
                /// <summary>
                /// Counts the items yielded so far: 1 after the first MoveNext, 3 after the last
                /// one that returns true, and unchanged by the call that returns false.
                /// </summary>
                private int pos;
				private seq2704_seq_ closure;
				/// <summary>
				/// Starting at 1 means the first MoveNext lands on the first case without any setup
				/// call.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2704_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                /// <summary>
                /// Exposes the running count from pos, not a zero-based index; while the first item
                /// is current it reads 1.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Every case returns, so the while loop never runs a second pass; it only wraps
				/// the switch. Trace: calls one to three return true with the first node, the
				/// second node and the text, and the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							// Move state first, so the next call goes on to the second item.
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							// Last item; dropping state to 0 sends every later call to the default
							// branch.
							case 3: {
								state = 0; //END
								current = "RealizationPeriodLessThan180days";
                                pos++;
								return true;
							}
							// Reached once the sequence is used up, since state 0 matches no case.
							default:
								return false;
						}
				}
				/// <summary>
				/// The enumerator owns no resources, so disposal has nothing to do.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same shape as seq2704, but the closing text item is "HalfRateDeprAmt"; only that literal
		/// differs.
		/// </summary>
		private class seq2705_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2705_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Its state runs 1, 2, 3, then 0, and it gives out exactly three items per enumerator.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2705_seq_ closure;
				private int state = 1;

				public Enumerator(seq2705_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// For the first two items it passes on the stored node references, so one sequence
				/// object always yields the same node objects on each new enumeration.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								// A fixed string, not a node; whatever consumes the sequence
								// receives a System.String for the third item.
								current = "HalfRateDeprAmt";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Node, node, then the text "DepreciationAtFullRate"; apart from that literal it works
		/// like seq2704.
		/// </summary>
		private class seq2706_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2706_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2706_seq_ closure;
				private int state = 1;

				/// <summary>
				/// Keeps a reference to the sequence and reads its fields on demand, not when the
				/// enumerator is made.
				/// </summary>
				public Enumerator(seq2706_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Calling MoveNext again after it has returned false keeps returning false, since
				/// state stays 0.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								current = "DepreciationAtFullRate";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Node, node, then "DepreciationAtHalfRate"; the two nodes are yielded in constructor
		/// order.
		/// </summary>
		private class seq2707_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2707_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2707_seq_ closure;
				private int state = 1;

				public Enumerator(seq2707_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// With three successful calls, Position moves 1, 2, 3 as the items go by.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								current = "DepreciationAtHalfRate";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields the two stored nodes and then "AddlnDeprOnGT180DayAdditions" as its text item.
		/// </summary>
		private class seq2708_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2708_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2708_seq_ closure;
				private int state = 1;

				public Enumerator(seq2708_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Current changes only inside a case that returns true; the final false call
				/// leaves it on the text item.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								current = "AddlnDeprOnGT180DayAdditions";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields the two stored nodes, then "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		private class seq2709_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2709_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2709_seq_ closure;
				private int state = 1;

				public Enumerator(seq2709_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Item order is fixed by the state numbers, so swapping two cases would swap the
				/// order of the two nodes in the output.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								current = "AddlnDeprOnLessThan180DayAdditions";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields the two stored nodes, then "TotalDepreciation".
		/// </summary>
		private class seq2710_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2710_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2710_seq_ closure;
				private int state = 1;

				public Enumerator(seq2710_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// The first item comes from state 1 because the field starts there; with a start
				/// of 0 the sequence would look empty.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								current = "TotalDepreciation";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields the two stored nodes, then "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq2711_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2711_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2711_seq_ closure;
				private int state = 1;

				public Enumerator(seq2711_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// No state can be skipped or repeated: each case sets the next state before it
				/// returns.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								current = "ExpdrOnTrforSaleAsset";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields the two stored nodes, then "CapGainUs50".
		/// </summary>
		private class seq2712_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2712_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2712_seq_ closure;
				private int state = 1;

				public Enumerator(seq2712_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Three items per pass; a consumer that stops after the first two never reads the
				/// text item.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								current = "CapGainUs50";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields the two stored nodes, then "WDVLastDay"; this is the last of the ten node, node,
		/// text sequences.
		/// </summary>
		private class seq2713_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq2713_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2713_seq_ closure;
				private int state = 1;

				public Enumerator(seq2713_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// It follows the same 1, 2, 3, 0 state path as the nine sequences before it.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								current = "WDVLastDay";
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Fifteen-item sequence of elements that all share the name var1_create_qname; each
		/// element's content comes from a different class, seq2715 through seq2729.
		/// </summary>
		private class seq2714_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Element name used for all fifteen created elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Passed as the first content item of the element built in state 1.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Attribute name shared by all fifteen content sequences.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Node the content sequences read from; only seq2715's code shows the lookup, which
			/// walks child elements from this node.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// From var5 to var18 these fields go, in order, to the elements for states 2 through
			/// 15, so state k uses var(k+3) for k from 2 to 15.
			/// </summary>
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

			/// <summary>
			/// Takes eighteen values and only stores them; no element is built until MoveNext
			/// reaches its state.
			/// </summary>
			public seq2714_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}

			/// <summary>
			/// A fresh enumerator also means every element is created again on each enumeration,
			/// since MoveNext calls Core.CreateElement each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2714_seq_ closure;
				private int state = 1;

				public Enumerator(seq2714_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Each call builds exactly one element, so a consumer that stops early never
				/// creates the later ones, and any failure while building a content sequence
				/// surfaces only when its state is reached.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								// State 1 pairs var2 with seq2715; all fifteen cases also pass
								// var3 and var4 so that each content sequence gets the same
								// attribute name and source node.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2715_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								// State 2 switches to var5 and seq2716; from here on the attribute
								// field number is always the state plus three.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2716_seq_(closure.var5_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 3: {
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2717_seq_(closure.var6_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 4: {
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2718_seq_(closure.var7_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 5: {
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2719_seq_(closure.var8_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 6: {
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2720_seq_(closure.var9_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 7: {
								state = 8;
								// Trace: state 7 uses var10 and seq2721, which fits var(k+3) and
								// seq(2714+k) for k = 7.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2721_seq_(closure.var10_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 8: {
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2722_seq_(closure.var11_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 9: {
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2723_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 10: {
								state = 11;
								// State 10 gives var13 and seq2724, since 10 + 3 = 13 and 2714 +
								// 10 = 2724.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2724_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 11: {
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2725_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 12: {
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2726_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 13: {
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2727_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 14: {
								state = 15;
								// State 14 is the second-to-last element, using var17 and seq2728.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2728_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							case 15: {
								// The fifteenth element is the final item; the element is still
								// built and returned on this call, and only the next MoveNext
								// returns false.
								state = 0; //END
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq2729_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Content for the first element from seq2714: the stored node, a new attribute under the
		/// shared name with value "n", then a number taken from the source node's child elements
		/// and written as text.
		/// </summary>
		private class seq2715_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting point for the child-element lookup in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq2715_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
                private int pos;
				private seq2715_seq_ closure;
				private int state = 1;

				public Enumerator(seq2715_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                public int Position
                {
                    get { return pos; }
                }

				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Items are built lazily, so the lookup of the third item runs only if a consumer
				/// asks for it.
				/// </summary>
				public bool MoveNext() {
					while (true)
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
                                pos++;
								return true;
							}
							case 2: {
								state = 3;
								// Core.CreateAttribute is given the shared attribute name and the
								// boxed string "n", so each enumeration creates a new attribute
								// node.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                                pos++;
								return true;
							}
							case 3: {
								state = 0; //END
								// Reading from the inside out: starting at var3_current it takes
								// the first ScheduleDPM child, then the first PlantMachinery,
								// Rate50, DepreciationDetail and WDVFirstDay in turn, so only the
								// first match at each level counts. The text of that last element
								// is parsed as a decimal and then passed through integer,
								// unsigned-long, decimal and double conversions before
								// DoubleToString renders it. For example, text "5000" comes out as
								// DoubleToString of the double 5000.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate50", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
                                pos++;
								return true;
							}
							default:
								return false;
						}
				}
				public void Dispose() {}
			}
		}
		private partial class seq2716_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Same role as in seq2715: the first item of this element's content, reached from
			/// seq2714 state 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Shared attribute name handed on from seq2714's var3.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Source node handed on from seq2714's var4.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores its three arguments with no checks, as the other sequences do.
			/// </summary>
			public seq2716_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns an independent enumerator for each pass, as every other sequence here does.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Last yielded item, null until the first successful MoveNext.
				/// </summary>
				private object current;
                /// <summary>
                /// Running count of items yielded, read through Position.
                /// </summary>
                private int pos;
				private seq2716_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first call yields the first item.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps the owning sequence so its fields can be read as items are produced.
				/// </summary>
				public Enumerator(seq2716_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
                    this.pos = 0;
				}

                /// <summary>
                /// Same running count as in the other enumerators, not a zero-based index.
                /// </summary>
                public int Position
                {
                    get { return pos; }
                }

				/// <summary>
				/// Returns whatever the last successful step stored.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
