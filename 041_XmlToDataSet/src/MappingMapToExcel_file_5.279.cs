/*
 * Lazily produces pieces of XML content. The filter classes pick, from the first item of an input
 * sequence, the ITR5 elements that contain a Schedule80_IA element. The seq classes yield fixed
 * lists of attributes, elements and converted text, which callers hand to Core.CreateElement as
 * content. Each class only stores its constructor arguments; the work happens in its nested
 * Enumerator, whose MoveNext is a switch over an integer state that starts at 1, moves on once per
 * yielded item and ends at 0, where the default branch returns false. seq3295_seq_ and
 * seq3296_seq_ build their nested content objects only when their enumerator reaches the matching
 * state.
 */
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Sequence of the ITR5 elements, found under the first item of the given sequence, that
		/// have at least one Schedule80_IA child element. Enumerating it twice creates two
		/// independent enumerators, each redoing the lookup from the start.
		/// </summary>
		private class seq3289_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence; only its first item is ever read, in state 1 of the enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3289_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Hand-written iterator: MoveNext resumes from the saved state instead of using yield
			/// return, so the inner enumerator over ITR5 candidates must live in a field between
			/// calls.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Stays null until the first successful MoveNext, and keeps the last yielded
				/// element after the sequence ends.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Number of items yielded so far, so after the first match Position is 1 and after
				/// the second it is 2.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// 1 means not started, 2 means scanning candidates, 0 means finished; 3 exists
				/// only as a jump target inside MoveNext.
				/// </summary>
				private int state = 1;
				private seq3289_filter closure;

				/// <summary>
				/// Enumerator over the candidate ITR5 elements, opened in state 1 and released in
				/// state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3289_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}


				/// <summary>
				/// Counts matches returned, not candidates examined: skipped ITR5 elements without
				/// Schedule80_IA do not advance it.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return this.current;
					}
				}

				/// <summary>
				/// The endless loop with goto lets one call skip any number of non-matching
				/// candidates and still return exactly one match, or false once the candidates run
				/// out.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Takes the first item of the input, casts it to a node and opens
								// the ITR5 element lookup on it; the jump into case 2 fetches the
								// first candidate in the same call.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								this.state = 2;
								// Running out of candidates falls through to case 3, which ends
								// the sequence and releases the inner enumerator.
								if (!var2_filter_elements_qname.MoveNext())
								{
									goto case 3;
								}
								// Core.Exists over the Schedule80_IA lookup is the filter test;
								// for example, of three ITR5 candidates where only the second has
								// a Schedule80_IA child, the first call returns the second
								// candidate and the next call returns false.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// State stays 2, so the next MoveNext continues with the
									// candidate after this one.
									this.state = 2;
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
								} else
								{
									// A candidate without Schedule80_IA is skipped by re-entering
									// case 2 without returning.
									goto case 2;
								}
							case 3:
								state = 0;
								// The inner enumerator is disposed and the field cleared, so later
								// calls reach the default branch and return false without touching
								// it.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
				}
				/// <summary>
				/// Releases the inner enumerator when a consumer stops before the end of the
				/// sequence.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence: a ready-made attribute node, a new attribute whose value is the
		/// text "n", then the DeductProfUs80_IA_4_iv value of the Schedule80_IA element below
		/// var3_current, converted to a string.
		/// </summary>
		private class seq3290_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded as is in state 1; the same node object is handed out on every enumeration.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built in state 2; a new attribute node is created each time
			/// the sequence is enumerated.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node searched for Schedule80_IA in state 3; it is read only when the third
			/// item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3290_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current = null;
				/// <summary>
				/// Reaches 3 after the last item, so Position equals the index of the current item,
				/// counting from 1.
				/// </summary>
				private int pos = 0;

				private int state = 1;
				private seq3290_seq_ closure;

				public Enumerator(seq3290_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}


				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return this.current;
					}
				}

				/// <summary>
				/// No loop iteration repeats here: each case returns, stepping state 1 to 2 to 3 to
				/// 0, so the sequence yields exactly three items and then false.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (this.state) {
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
									this.pos++;
									return true;
							case 2:
								this.state = 3;
									// Core.Box wraps the literal so CreateAttribute receives it as
									// an attribute value.
									this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									this.pos++;
									return true;
							case 3:
								this.state = 0;
									// Reads the first Schedule80_IA element, then its first
									// DeductProfUs80_IA_4_iv child, takes its text and parses it
									// as a decimal, then passes it through integer, ulong, decimal
									// and double before formatting. An integral input such as
									// "1500" keeps its magnitude at every step; fractional input
									// depends on how DecimalToInteger treats the fraction, and
									// negative input cannot be held in the unsigned ulong step.
									this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductProfUs80_IA_4_iv", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
									this.pos++;
									return true;
							default:
								return false;
						}
					}
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same filter as seq3289_filter: the ITR5 elements under the first input item that have a
		/// Schedule80_IA child, yielded in order.
		/// </summary>
		private class seq3291_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3291_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private int state = 1;
				private seq3291_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3291_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}


				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return this.current;
					}
				}

				public bool MoveNext() {
					for (;;) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Only the first item of the input sequence is used; any further
								// items are ignored.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								this.state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									goto case 3;
								}
								// A candidate is yielded only if its Schedule80_IA lookup is
								// non-empty; otherwise the loop moves to the next candidate.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									this.state = 2;
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
								} else
								{
									goto case 2;
								}
							case 3:
								state = 0;
								// Once exhausted, the inner enumerator is released here, and
								// Dispose afterwards only clears the already-null field.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq3290_seq_, except that the third item comes from
		/// DeductProfUs80_IA_4_v.
		/// </summary>
		private class seq3292_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose first Schedule80_IA element supplies the value in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq3292_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private int state = 1;
				private seq3292_seq_ closure;

				public Enumerator(seq3292_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}


				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return this.current;
					}
				}

				/// <summary>
				/// States run 1, 2, 3 and then 0; each call yields one item, so a consumer sees the
				/// passed attribute node, the new "n" attribute and the converted text, in that
				/// order.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (this.state) {
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
									this.pos++;
									return true;
							case 2:
								this.state = 3;
									this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									this.pos++;
									return true;
							case 3:
								this.state = 0;
									// Same conversion chain as the other value sequences: node
									// text to decimal, to integer, to ulong, back to decimal, to
									// double, then to string. "1500" therefore comes out with the
									// same value.
									this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductProfUs80_IA_4_v", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
									this.pos++;
									return true;
							default:
								return false;
						}
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Third copy of the ITR5 filter with the same Schedule80_IA test; its output is identical
		/// to the other two filters for the same input.
		/// </summary>
		private class seq3293_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3293_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private int state = 1;
				private seq3293_filter closure;

				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3293_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}


				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return this.current;
					}
				}

				public bool MoveNext() {
					for (;;) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The lookup is opened lazily on the first MoveNext, not in the
								// constructor, so an unenumerated filter never reads its input.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								this.state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									goto case 3;
								}
								// The yielded item is the ITR5 candidate itself, not the
								// Schedule80_IA element used in the test.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									this.state = 2;
										this.current = var2_filter_elements_qname.Current;
										this.pos++;
										return true;
								} else
								{
									goto case 2;
								}
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
							default:
								return false;
						}
					}
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq3290_seq_, but its text value is taken from the
		/// TotSchedule80_IA element below Schedule80_IA.
		/// </summary>
		private class seq3294_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3294_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private int state = 1;
				private seq3294_seq_ closure;

				public Enumerator(seq3294_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}


				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return this.current;
					}
				}

				/// <summary>
				/// Because state 3 goes straight to 0, a fourth MoveNext returns false, and Current
				/// still holds the converted text.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (this.state) {
							case 1:
								this.state = 2;
									this.current = closure.var1_create_attribute_qname;
									this.pos++;
									return true;
							case 2:
								this.state = 3;
									this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									this.pos++;
									return true;
							case 3:
								this.state = 0;
									// Only the first TotSchedule80_IA under the first
									// Schedule80_IA is read; any further matches are ignored.
									this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotSchedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
									this.pos++;
									return true;
							default:
								return false;
						}
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Four-item content sequence: an attribute with the value "80IB", a ready-made element, an
		/// element built from the fourteen-element seq3296_seq_, and a second element with the same
		/// name whose content comes from seq3311_join over var20_filter_elements_qname.
		/// </summary>
		private class seq3295_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Name of the attribute yielded first, with the value "80IB".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name shared by both elements built in states 3 and 4.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Passed on as the element name used by both nested content sequences.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Forwarded only to seq3296_seq_; seq3311_join does not receive it.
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
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			/// <summary>
			/// Passed unchanged to seq3311_join in state 4 and not read here.
			/// </summary>
			private System.Collections.IEnumerable var20_filter_elements_qname;
			/// <summary>
			/// Used only by seq3311_join, not by seq3296_seq_.
			/// </summary>
			private Altova.Types.QName var21_create_qname;

			public seq3295_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, System.Collections.IEnumerable var20_filter_elements_qname, Altova.Types.QName var21_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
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
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_filter_elements_qname = var20_filter_elements_qname;
				this.var21_create_qname = var21_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private int state = 1;
				private seq3295_seq_ closure;

				public Enumerator(seq3295_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}


				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return this.current;
					}
				}

				/// <summary>
				/// Each call builds at most one item: states 3 and 4 create their nested content
				/// objects only when they are reached, so stopping after two items never constructs
				/// either of them.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (this.state) {
							case 1:
								this.state = 2;
									// A new attribute node is built on every enumeration, while
									// the element in state 2 is the same object each time.
									this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80IB"));
									this.pos++;
									return true;
							case 2:
								this.state = 3;
									this.current = closure.var2_create_element_qname;
									this.pos++;
									return true;
							case 3:
								this.state = 4;
									// seq3296_seq_ gets var4 as the name of its child elements,
									// var5 as the node shared by every child, and var6 to var19 as
									// one node per child, in order.
									this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3296_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname));
									this.pos++;
									return true;
							case 4:
								this.state = 0;
									// seq3311_join receives var20 first, then var4, var6, var21
									// and var7 to var19; var5 is left out and var21 is added, so
									// the two nested sequences are built from different argument
									// lists.
									this.current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3311_join(closure.var20_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var21_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname));
									this.pos++;
									return true;
							default:
								return false;
						}
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Content sequence of fourteen elements, all named var1_create_qname. Child k (from 1 to
		/// 14) gets content built from the shared var2 node and the node var(k+2), so var3 feeds
		/// the first child and var16 the last.
		/// </summary>
		private class seq3296_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Name given to every one of the fourteen elements.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// First constructor argument of every nested content sequence, so all fourteen
			/// elements start their content with the same node.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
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

			public seq3296_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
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
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private int state = 1;
				private seq3296_seq_ closure;

				public Enumerator(seq3296_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}


				public int Position {
					get {
						return pos;
					}
				}

				public object Current {
					get {
						return this.current;
					}
				}

				/// <summary>
				/// State n builds child n, and the state after 14 is 0, so the sequence always
				/// yields fourteen elements and then returns false.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (this.state) {
							case 1:
								this.state = 2;
									// Each child's content object is built only when this case
									// runs, so reading the first child builds seq3297_seq_ alone.
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3297_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
									this.pos++;
									return true;
							case 2:
								this.state = 3;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3298_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
									this.pos++;
									return true;
							case 3:
								this.state = 4;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3299_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
									this.pos++;
									return true;
							case 4:
								this.state = 5;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3300_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
									this.pos++;
									return true;
							case 5:
								this.state = 6;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3301_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
									this.pos++;
									return true;
							case 6:
								this.state = 7;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3302_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
									this.pos++;
									return true;
							case 7:
								this.state = 8;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3303_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
									this.pos++;
									return true;
							case 8:
								this.state = 9;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3304_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
									this.pos++;
									return true;
							case 9:
								this.state = 10;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3305_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
									this.pos++;
									return true;
							case 10:
								this.state = 11;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3306_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
									this.pos++;
									return true;
							case 11:
								this.state = 12;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3307_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
									this.pos++;
									return true;
							case 12:
								this.state = 13;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3308_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
									this.pos++;
									return true;
							case 13:
								this.state = 14;
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3309_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
									this.pos++;
									return true;
							case 14:
								this.state = 0;
									// The last child pairs the shared node with var16 and moves
									// the state to 0, ending the sequence.
									this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3310_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
									this.pos++;
									return true;
							default:
								return false;
						}
					}
				}
				public void Dispose()
				{
				}
			}
		}
		private partial class seq3297_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Together with the next field, holds the two nodes from seq3296_seq_'s first child:
			/// the shared node first, then that child's own node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3297_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
