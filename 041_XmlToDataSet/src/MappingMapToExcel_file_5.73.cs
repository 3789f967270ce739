/*
 * Builds a fixed run of 47 elements on demand: each MoveNext call of the seq776_seq_ enumerator
 * makes one element and makes no other. Each element gets the same qname,
 * closure.var1_create_qname, and a child sequence from its own seqNNN_seq_ class. That child
 * sequence gives the shared attribute var2_create_attribute_qname, then one attribute of its own,
 * then a fixed string. Every enumerator here is a small state machine: the state field names the
 * next item, MoveNext stores that item in current, counts it in pos and moves state on, and state
 * 0 means the sequence is finished.
 */
using System.Collections;

namespace XmlToDataSet {
	// generated from mapping: MapToExcel_file
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		
		private partial class seq776_seq_ : IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Gives one element per call. The state values 1 to 47 pick the element, and each
				/// case sets state to the next value before it returns true. Case k passes
				/// var(k+2)_create_attribute_qname and the class seq(776+k)_seq_ to CreateElement,
				/// so the first call uses var3 and seq777_seq_ and the last uses var49 and
				/// seq823_seq_. The qname and the var2 attribute are the same for all 47 elements.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so this loop never runs a second pass in one call. Its
					// only effect is that state 0 skips the switch and reaches the final return
					// false.
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
					// First element: var2 and var3 go into seq777_seq_, whose enumerator yields
					// them followed by the string "SlInc". The child sequence is only walked when
					// something enumerates it, not here.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq777_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
					// pos goes up once for each element returned, so after the first call it is 1
					// and after the last successful call it is 47.
					pos++;
					return true;
							case 2:
							    state = 3;
					// Second element: the same var2 attribute is paired with var4 through
					// seq778_seq_, which ends with "SlHpLoss". Only the second attribute and the
					// child class change from case to case.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq778_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
					pos++;
					return true;
							case 3:
							    state = 4;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq779_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
					pos++;
					return true;
							case 4:
							    state = 5;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq780_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
					pos++;
					return true;
							case 5:
							    state = 6;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq781_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
					pos++;
					return true;
							case 6:
							    state = 7;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq782_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
					pos++;
					return true;
							case 7:
							    state = 8;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq783_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
					pos++;
					return true;
							case 8:
							    state = 9;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq784_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
					pos++;
					return true;
							case 9:
							    state = 10;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq785_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
					pos++;
					return true;
							case 10:
							    state = 11;
					// Worked example of the numbering: case 10 uses var10 + 2 = var12 and seq776 +
					// 10 = seq786_seq_, whose fixed string is "BpHpLoss".
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq786_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
					pos++;
					return true;
							case 11:
							    state = 12;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq787_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
					pos++;
					return true;
							case 12:
							    state = 13;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq788_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
					pos++;
					return true;
							case 13:
							    state = 14;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq789_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
					pos++;
					return true;
							case 14:
							    state = 15;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq790_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
					pos++;
					return true;
							case 15:
							    state = 16;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq791_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
					pos++;
					return true;
							case 16:
							    state = 17;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq792_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
					pos++;
					return true;
							case 17:
							    state = 18;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq793_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
					pos++;
					return true;
							case 18:
							    state = 19;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq794_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
					pos++;
					return true;
							case 19:
							    state = 20;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq795_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
					pos++;
					return true;
							case 20:
							    state = 21;
					// Case 20 follows the same rule: var22 and seq796_seq_.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq796_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
					pos++;
					return true;
							case 21:
							    state = 22;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq797_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
					pos++;
					return true;
							case 22:
							    state = 23;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq798_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
					pos++;
					return true;
							case 23:
							    state = 24;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq799_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
					pos++;
					return true;
							case 24:
							    state = 25;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq800_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
					pos++;
					return true;
							case 25:
							    state = 26;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq801_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
					pos++;
					return true;
							case 26:
							    state = 27;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq802_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
					pos++;
					return true;
							case 27:
							    state = 28;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq803_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
					pos++;
					return true;
							case 28:
							    state = 29;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq804_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
					pos++;
					return true;
							case 29:
							    state = 30;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq805_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
					pos++;
					return true;
							case 30:
							    state = 31;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq806_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
					pos++;
					return true;
							case 31:
							    state = 32;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq807_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
					pos++;
					return true;
							case 32:
							    state = 33;
					// Case 32 gives var34 and seq808_seq_, so the offset of two between case
					// number and variable number holds through the whole switch.
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq808_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
					pos++;
					return true;
							case 33:
							    state = 34;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq809_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
					pos++;
					return true;
							case 34:
							    state = 35;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq810_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
					pos++;
					return true;
							case 35:
							    state = 36;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq811_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
					pos++;
					return true;
							case 36:
							    state = 37;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq812_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
					pos++;
					return true;
							case 37:
							    state = 38;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq813_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
					pos++;
					return true;
							case 38:
							    state = 39;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq814_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
					pos++;
					return true;
							case 39:
							    state = 40;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq815_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
					pos++;
					return true;
							case 40:
							    state = 41;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq816_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
					pos++;
					return true;
							case 41:
							    state = 42;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq817_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
					pos++;
					return true;
							case 42:
							    state = 43;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq818_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
					pos++;
					return true;
							case 43:
							    state = 44;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq819_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
					pos++;
					return true;
							case 44:
							    state = 45;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq820_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
					pos++;
					return true;
							case 45:
							    state = 46;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq821_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
					pos++;
					return true;
							case 46:
							    state = 47;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq822_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
					pos++;
					return true;
							case 47:
							    // The last case sets state to 0 instead of 48. The element below
							    // is still returned with true, and the next MoveNext call returns
							    // false, which makes 47 elements in all.
							    state = 0;
					current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq823_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
					pos++;
					return true;
						}
					}
					// Reached only when state is 0, which covers every call after the 47th
					// element.
					return false;
				}
				
				/// <summary>
				/// Nothing here holds resources, so Dispose has no work to do and the enumerator
				/// can simply be dropped.
				/// </summary>
				public void Dispose() {
				}
			}
			
		}

		/// <summary>
		/// Three-item child sequence for the first element of seq776_seq_: the first attribute
		/// node, the second attribute node, then the string "SlInc". The attribute objects are
		/// stored and yielded as given, with no null check.
		/// </summary>
		private class seq777_seq_ : IEnumerable {
			/// <summary>
			/// Both fields are set only by the constructor. Every enumerator reads them through its
			/// closure reference, so all walks of one instance yield the same two attribute
			/// objects.
			/// </summary>
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq777_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			/// <summary>
			/// Each call returns a new enumerator starting at state 1. Several walks of the same
			/// sequence therefore do not disturb each other, and calling this again is the way to
			/// restart a walk.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				/// <summary>
				/// Back-reference to the owning sequence; MoveNext reads firstAttribute and
				/// secondAttribute through it.
				/// </summary>
				private MappingMapToExcel_file_5.seq777_seq_ closure;
				/// <summary>
				/// 1 means the first attribute comes next, 2 the second, 3 the string, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq777_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, not back to 1. After Reset, MoveNext returns false without
				/// yielding anything and Position reads 0. A new pass needs a fresh enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far: 1 after the first attribute and 3 after the
				/// string. It stays at 3 once the sequence is finished.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				/// <summary>
				/// Holds the last item returned. After the third item it stays "SlInc" even when
				/// MoveNext later returns false.
				/// </summary>
				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Each call takes one step: state 1 yields firstAttribute, state 2 yields
				/// secondAttribute, state 3 yields the string, and state 0 returns false. Items
				/// come out only in this order, attributes before the text, which is the order the
				/// element built from this sequence receives them.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    // Yields the attribute node itself, not a copy made here.
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    // Setting state to 0 before returning lets this third item still
							    // come out with true, while the next call ends the walk.
							    state = 0;
							    current = "SlInc";
							    pos++;
							    return true;
						}
					}
					// Only reached with state 0, so every call after the third item returns false
					// and leaves current and pos as they were.
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Same three-step pattern as seq777_seq_, ending with "SlHpLoss". seq776_seq_ builds its
		/// second element with var2 and var4 as the two attributes.
		/// </summary>
		private class seq778_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq778_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq778_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq778_seq_ closure) {
					this.closure = closure;
				}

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
				/// Yields firstAttribute, secondAttribute and "SlHpLoss" on the first three calls,
				/// then returns false on every call after that.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    current = "SlHpLoss";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Child sequence for the third element, with var2 and var5 as attributes, followed by
		/// "SlOsLoss".
		/// </summary>
		private class seq779_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq779_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq779_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq779_seq_ closure) {
					this.closure = closure;
				}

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

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    // Fixed text item for this sequence. It is a plain string, unlike
							    // the two IMFNode items before it.
							    current = "SlOsLoss";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Child sequence for the fourth element, with var2 and var6 as attributes, followed by
		/// "SlIncAfter".
		/// </summary>
		private class seq780_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq780_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq780_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq780_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, Reset ends the sequence instead of rewinding it.
				/// </summary>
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

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    current = "SlIncAfter";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Child sequence for the fifth element, with var2 and var7 as attributes, followed by
		/// "HpInc".
		/// </summary>
		private class seq781_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq781_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq781_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq781_seq_ closure) {
					this.closure = closure;
				}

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
				/// Three steps with state 1, 2 and 3, then 0 for done. pos reaches 3 after "HpInc".
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    current = "HpInc";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Child sequence for the sixth element, with var2 and var8 as attributes, followed by
		/// "HpBpLoss".
		/// </summary>
		private class seq782_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq782_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq782_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq782_seq_ closure) {
					this.closure = closure;
				}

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

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    current = "HpBpLoss";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Child sequence for the seventh element, with var2 and var9 as attributes, followed by
		/// "HpOsLoss".
		/// </summary>
		private class seq783_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq783_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq783_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq783_seq_ closure) {
					this.closure = closure;
				}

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
				/// Order of output: firstAttribute, secondAttribute, "HpOsLoss", then false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    current = "HpOsLoss";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Child sequence for the eighth element, with var2 and var10 as attributes, followed by
		/// "HpIncAfter".
		/// </summary>
		private class seq784_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq784_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq784_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq784_seq_ closure) {
					this.closure = closure;
				}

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

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    current = "HpIncAfter";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Child sequence for the ninth element, with var2 and var11 as attributes, followed by
		/// "BpInc".
		/// </summary>
		private class seq785_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq785_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq785_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq785_seq_ closure) {
					this.closure = closure;
				}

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

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    current = "BpInc";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Child sequence for the tenth element, with var2 and var12 as attributes, followed by
		/// "BpHpLoss". It has the same structure as the nine classes above it.
		/// </summary>
		private class seq786_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode firstAttribute;
			private Altova.Mapforce.IMFNode secondAttribute;
			
			public seq786_seq_(Altova.Mapforce.IMFNode firstAttribute, Altova.Mapforce.IMFNode secondAttribute) {
				this.firstAttribute = firstAttribute;
				this.secondAttribute = secondAttribute;
			}


			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq786_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq786_seq_ closure) {
					this.closure = closure;
				}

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
				/// Same state machine as the other child enumerators: two attribute nodes, then
				/// "BpHpLoss", then false on every later call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							    state = 2;
							    current = closure.firstAttribute;
							    pos++;
							    return true;
							case 2:
							    state = 3;
							    current = closure.secondAttribute;
							    pos++;
							    return true;
							case 3:
							    state = 0;
							    current = "BpHpLoss";
							    pos++;
							    return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	}
}
