/*
 * Builds, for one source element, a fixed run of output elements that all share one element name,
 * each holding two leading nodes and one text value read from a child of that source element. The
 * join enumerator walks a numbered state machine, and each state constructs one element whose
 * content is one of the small three-item sequence classes below. Three states first test whether a
 * child element exists, and skip or stop when it does not. Each sequence class keeps its
 * constructor arguments as fields and hands itself to a fresh enumerator, which yields the first
 * node, then a second node or a new attribute, then the converted text. Nothing is read from the
 * source until MoveNext runs, so every value is taken from the current node lazily, at iteration
 * time.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using XmlToDataSet;
using Altova.Functions;

namespace XmlToDataSet {
public partial class MappingMapToExcel_file_6 : TraceProvider {

	private partial class seq1190_join : System.Collections.IEnumerable {
	
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
		
			/// <summary>
			/// Each call resumes at the saved state, builds one element named by var1_create_qname
			/// with the matching sequence as content, bumps pos and returns true. State 0 means
			/// finished. The next state is written before any work, so a skipped state falls
			/// through the loop into its successor. States 1 to 6 and 10 to 19 always yield,
			/// sixteen in all, and states 7, 20 and 23 can add up to three more, so one pass yields
			/// between 16 and 19 elements.
			/// </summary>
			public bool MoveNext() {
				// The loop only repeats when a guarded state hits continue; every other path
				// returns from inside the switch.
				while (state != 0) {
					switch(state) {
					  case 1:
						state = 2;
						// State 1 pairs var2 with the QName var3_create_qname, as states 10 to 18
						// also do, so its sequence creates a fresh attribute from that QName;
						// states 2 to 7 and 19 to 23 pass the node var6_create_attribute_qname
						// instead.
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1191_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 2:
						state = 3;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1192_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					  case 3:
						state = 4;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1193_seq_(closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					  case 4:
						state = 5;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1194_seq_(closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					  case 5:
						state = 6;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1195_seq_(closure.var9_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					  case 6:
						state = 7;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1196_seq_(closure.var10_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					  case 7:
						// The state is set to 10 before the test, so when no
						// AssessePercentShareProp child exists, continue goes straight to state 10
						// and this element is left out rather than emitted empty. The numbering
						// has no states 8 or 9.
						state = 10;
						if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssessePercentShareProp", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))) {
							continue;
						}
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1197_seq_(closure.var11_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					  case 10:
						state = 11;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1198_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 11:
						state = 12;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1199_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 12:
						state = 13;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1200_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 13:
						state = 14;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1201_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 14:
						state = 15;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1202_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 15:
						state = 16;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1203_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 16:
						state = 17;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1204_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 17:
						state = 18;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1205_seq_(closure.var19_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 18:
						state = 19;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1206_seq_(closure.var20_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
						pos++;
						return true;
					  case 19:
						state = 20;
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1207_seq_(closure.var21_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					  case 20:
						// Same skip pattern: with no NameofTenant child the loop moves on to state
						// 23 without yielding anything here.
						state = 23;
						if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))) {
							continue;
						}
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1208_seq_(closure.var22_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					  case 23:
						// The last state ends the sequence either way: with no PANofTenant child
						// it returns false at once, and otherwise it yields one final element and
						// the next call sees state 0 and drops out of the loop.
						state = 0;
						if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))) {
							state = 0;
							return false;
						}
						current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1209_seq_(closure.var23_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
						pos++;
						return true;
					}
				}
				// Reached only when MoveNext is called again after the sequence has finished.
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Content for the first element: the stored node, then a new attribute named by the stored
	/// QName with the value "n", then the HPSNo text converted to a whole number.
	/// </summary>
	private class seq1191_seq_ : System.Collections.IEnumerable {
		/// <summary>
		/// Node yielded unchanged as the first item.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name given to the attribute created in the second step.
		/// </summary>
		Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Source element whose children supply the third item.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
		/// <summary>
		/// Only stores references; the child lookup happens in MoveNext, so the node passed in is
		/// read when the sequence is enumerated, not when it is built.
		/// </summary>
		public seq1191_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		/// <summary>
		/// Each call returns an independent enumerator starting at state 1, so the same sequence
		/// can be walked more than once.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			/// <summary>
			/// Last item yielded; it stays set after MoveNext returns false and is null before the
			/// first call.
			/// </summary>
			object current;
			/// <summary>
			/// Count of items yielded so far.
			/// </summary>
			int pos;

			/// <summary>
			/// Owning sequence, read for its three stored values on each step.
			/// </summary>
			seq1191_seq_ closure;

			public Enumerator(seq1191_seq_ closure) {
				this.closure = closure;
			}
			/// <summary>
			/// Starts at 1; 0 marks the end.
			/// </summary>
			int state = 1;

			/// <summary>
			/// Setting state to 0 marks the enumerator finished rather than rewinding it, so
			/// MoveNext after Reset returns false; a new pass needs a new GetEnumerator call.
			/// </summary>
			public void Reset() {
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Reads 1 after the first successful MoveNext and 3 after the last.
			/// </summary>
			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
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
						// A new attribute is created on every pass through this state, so two
						// enumerations produce two distinct attribute nodes with the same name and
						// the value "n".
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					  case 3:
						// Takes the first HPSNo child of the current node, parses its text as a
						// decimal, reduces it to an integer, routes it through long, int, long and
						// back to decimal, and renders it via double. For text "7" every step
						// carries 7 and the output is the double 7 as text. Because the chain
						// passes through int, only a value inside the int range can come through
						// unchanged.
						state = 0;
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.IntToLong(Altova.CoreTypes.LongToInt(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("HPSNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Content for the address-line element: two stored nodes yielded in order, then the text of
	/// AddrDetail found under the AddressDetail child.
	/// </summary>
	private class seq1192_seq_ : System.Collections.IEnumerable {
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Second item, passed in by the join as a ready-made node instead of being created here,
		/// so unlike the first sequence no attribute is built.
		/// </summary>
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq1192_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1192_seq_ closure;

			public Enumerator(seq1192_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
			}

			/// <summary>
			/// Same three-step walk as the first sequence, except that step 2 yields a stored node.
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
						// The lookup is two levels deep: First picks the first AddressDetail under
						// the current node, then the first AddrDetail inside it. The text is
						// passed on as is, with no numeric conversion.
						state = 0;
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Same shape as the address-line sequence, but the third item is the CityOrTownOrDistrict text
	/// under AddressDetail.
	/// </summary>
	private class seq1193_seq_ : System.Collections.IEnumerable {
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq1193_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1193_seq_ closure;

			public Enumerator(seq1193_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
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
						// Text is yielded as read, so spacing and case in the source are kept.
						state = 0;
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Same shape again, reading StateCode under AddressDetail.
	/// </summary>
	private class seq1194_seq_ : System.Collections.IEnumerable {
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq1194_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1194_seq_ closure;

			public Enumerator(seq1194_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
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
						// StateCode is not parsed, so a code written with a leading zero such as
						// "09" keeps it.
						state = 0;
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Same shape, reading PinCode under AddressDetail and emitting it as a number.
	/// </summary>
	private class seq1195_seq_ : System.Collections.IEnumerable {
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq1195_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1195_seq_ closure;

			public Enumerator(seq1195_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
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
						// Parses the PinCode text as a decimal, reduces it to an integer and
						// passes it through an unsigned long before printing it as a decimal, with
						// no double step. Text "560001" gives 560001 throughout; a leading zero in
						// the source text is not kept once the text is parsed.
						state = 0;
						current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Same shape, reading PropCoOwnedFlg directly under the current node rather than under
	/// AddressDetail.
	/// </summary>
	private class seq1196_seq_ : System.Collections.IEnumerable {
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq1196_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1196_seq_ closure;

			public Enumerator(seq1196_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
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
						// Flag text is passed on unchanged, with no parsing.
						state = 0;
						current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropCoOwnedFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Same shape, reading AssessePercentShareProp. The join only builds this sequence after
	/// confirming that child exists.
	/// </summary>
	private class seq1197_seq_ : System.Collections.IEnumerable {
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq1197_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1197_seq_ closure;

			public Enumerator(seq1197_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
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
						// Parsed straight to double with no integer step, so a fractional share
						// such as 33.5 keeps its fraction, unlike HPSNo and the rent amounts.
						state = 0;
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssessePercentShareProp", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Like the first sequence, the second item is a new attribute built from the stored QName with
	/// the value "n". The third item is AnnualLetableValue under the first Rentdetails child.
	/// </summary>
	private class seq1198_seq_ : System.Collections.IEnumerable {
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq1198_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1198_seq_ closure;

			public Enumerator(seq1198_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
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
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					  case 3:
						// Parses the text as a decimal, reduces it to an integer, passes it
						// through an unsigned long and back to decimal, then renders it via
						// double. For text "120000" every step carries 120000. Because of the
						// unsigned step, only a non-negative value can come through unchanged.
						state = 0;
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnnualLetableValue", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	/// <summary>
	/// Same shape as the AnnualLetableValue sequence, reading RentNotRealized under Rentdetails.
	/// </summary>
	private class seq1199_seq_ : System.Collections.IEnumerable {
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Types.QName var2_create_qname;
		Altova.Mapforce.IMFNode var3_current;
		public seq1199_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1199_seq_ closure;

			public Enumerator(seq1199_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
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
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					  case 3:
						// Same conversion chain as AnnualLetableValue, so a fractional amount such
						// as "1500.75" is reduced to a whole number before output.
						state = 0;
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RentNotRealized", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				return false;
			}
			public void Dispose() { }
		}
	}
	private partial class seq1200_seq_ : System.Collections.IEnumerable {
		/// <summary>
		/// Node yielded unchanged as the first item.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// QName from which step 2 creates a new attribute on each pass.
		/// </summary>
		Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Element whose first Rentdetails child holds LocalTaxes.
		/// </summary>
		Altova.Mapforce.IMFNode var3_current;
		public seq1200_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		/// <summary>
		/// Returns a new enumerator each time, so each walk starts again at state 1.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new Enumerator(this);
		}
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

			object current;
			int pos;

			seq1200_seq_ closure;

			/// <summary>
			/// Only stores the owning sequence; nothing is read until MoveNext.
			/// </summary>
			public Enumerator(seq1200_seq_ closure) {
				this.closure = closure;
			}
			int state = 1;

			/// <summary>
			/// As in the other sequences, this ends the enumerator rather than rewinding it.
			/// </summary>
			public void Reset() {
				state = 0;
				pos = 0;
			}

			public int Position {
				get { return pos; }
			}

			public object Current {
				get { return current ; }
			}

			/// <summary>
			/// Yields the stored node, then a fresh "n" attribute, then the converted LocalTaxes
			/// amount, and reports false once state reaches 0.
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
						// The attribute is created here rather than passed in, so each enumeration
						// gets its own attribute node.
						current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
						pos++;
						return true;
					  case 3:
						// LocalTaxes goes through the same decimal, integer, unsigned long and
						// double chain as the other rent amounts: text "2400" gives 2400, and a
						// fraction is reduced to a whole number.
						state = 0;
						current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LocalTaxes", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
						pos++;
						return true;
					}
				}
				// Any call after the third item lands here.
				return false;
			}
		}
	}
}

}
