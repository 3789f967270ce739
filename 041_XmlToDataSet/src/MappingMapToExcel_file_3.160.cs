/*
 * Builds the content of output XML elements lazily, as nested enumerables whose items are
 * attribute nodes, element nodes and text values drawn from input elements. Each seq class stores
 * its constructor arguments, and GetEnumerator hands that instance to a fresh Enumerator, so the
 * same captured nodes are read each time it is enumerated. Every Enumerator is a state machine:
 * state 1 is the start, each case sets the next state, stores the item in current, bumps pos and
 * returns true, and state 0 ends the sequence. seq1718 and seq1726 build fixed runs of elements
 * whose contents come from the smaller three-item sequences, while seq1725_join emits a fixed
 * header and then one element per DetailsForiegnBank element found under the filtered input.
 */
namespace XmlToDataSet {
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using System.Collections;
	using System.Xml.Schema;
	using Functions = Altova.Functions;
	public partial class MappingMapToExcel_file_3 : TraceProvider {
		private partial class seq1718_seq_ : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Walks states 1 through 6, yielding one element per call, so a full pass yields
				/// six elements, all named by var1_create_qname. State 6 moves to 0, so the seventh
				/// call returns false. Every case returns, so the while loop never repeats here.
				/// The first three elements pair var3_create_attribute_qname with a different
				/// attribute node. The last three pass var8_create_qname, a QName, from which the
				/// child sequence creates an attribute.
				/// </summary>
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
							case 1:
								state = 2;
								// The child sequence is passed as the element's content. It
								// captures the current input node, so the element's text value is
								// taken from that node when the sequence is enumerated.
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq1719_seq_ (closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
 								pos++;
								return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq1720_seq_ (closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
 								pos++;
								return true;
							case 3:
								state = 4;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq1721_seq_ (closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
 								pos++;
								return true;
							case 4:
								state = 5;
								// From here on, the child sequences build an attribute with the
								// value "n" from var8_create_qname, and the text is converted as a
								// number rather than copied as a string.
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq1722_seq_ (closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
 								pos++;
								return true;
							case 5:
								state = 6;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq1723_seq_ (closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
 								pos++;
								return true;
							case 6:
								state = 0;
								current = Functions.Core.CreateElement (closure.var1_create_qname, new seq1724_seq_ (closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
 								pos++;
								return true;
						}
					}
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Yields three items: two ready-made attribute nodes and then the CountryName text of the
		/// captured input node.
		/// </summary>
		private class seq1719_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			/// <summary>
			/// Only stores the references. No input is read until MoveNext reaches state 3.
			/// </summary>
			public seq1719_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				this.var3_current=var3_current;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first item. 0 is the terminal
				/// state, shared by every enumerator in this file.
				/// </summary>
				private int state=1;
				private seq1719_seq_ closure;
				public Enumerator (seq1719_seq_ closure) {
					this.closure=closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so a MoveNext after Reset returns false instead of
				/// starting the sequence again. The same holds for every Reset in this file.
				/// </summary>
				public void Reset () {
					state=0;pos=0;
				}
				/// <summary>
				/// Counts the items yielded so far: 1 after the first successful MoveNext and 3
				/// after the last.
				/// </summary>
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// Trace: the first call yields var1, the second var2 and the third the text value,
				/// and the fourth returns false. The two attribute nodes come first, so they
				/// precede the text in the element's content.
				/// </summary>
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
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
								// Filters the captured node's child elements for CountryName in
								// the master namespace and keeps only the first match, so any
								// later duplicates are ignored. That node is then turned into its
								// string value.
								current = CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq1719, but the text comes from the CountryCode child.
		/// </summary>
		private class seq1720_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1720_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				this.var3_current=var3_current;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1720_seq_ closure;
				public Enumerator (seq1720_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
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
								// Only the first CountryCode child of var3_current is read.
								current = CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Same shape again, with the text taken from the TaxIdentificationNo child.
		/// </summary>
		private class seq1721_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1721_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
				this.var3_current=var3_current;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1721_seq_ closure;
				public Enumerator (seq1721_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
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
								// Uses only the first TaxIdentificationNo child. The value stays a
								// string, so leading zeros or letters pass through unchanged.
								current = CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("TaxIdentificationNo", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Yields an attribute node, a freshly built attribute with the value "n", and the Income
		/// value as numeric text. The second item is built from a QName rather than passed in as a
		/// node.
		/// </summary>
		private class seq1722_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1722_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1722_seq_ closure;
				public Enumerator (seq1722_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
 								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute node is created on every enumeration, rather
								// than one node being reused between passes.
								current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box("n"));
 								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first Income child as a string and parses it as a
								// decimal. The value then goes through integer, unsigned 64-bit
								// and decimal conversions before becoming a double and then text,
								// so only a whole-number value reaches the output. For the input
								// text 1500, each step carries 1500.
								current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("Income", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Identical to seq1722 except that the numeric text comes from the Taxpaid child.
		/// </summary>
		private class seq1723_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1723_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1723_seq_ closure;
				public Enumerator (seq1723_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
 								pos++;
								return true;
							case 2:
								state = 3;
								// Builds the same attribute with the value "n" from the captured
								// QName, once per enumeration.
								current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box("n"));
 								pos++;
								return true;
							case 3:
								state = 0;
								// Same conversion chain as the Income case, applied to the first
								// Taxpaid child. A fractional part is not carried into the output,
								// because the value passes through the integer conversion.
								current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("Taxpaid", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Identical to seq1722 except that the numeric text comes from the TotTaxreliefClaimed
		/// child.
		/// </summary>
		private class seq1724_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1724_seq_ (IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_qname=var2_create_qname;
				this.var3_current=var3_current;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1724_seq_ closure;
				public Enumerator (seq1724_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
 								pos++;
								return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateAttribute (closure.var2_create_qname, Functions.Core.Box("n"));
 								pos++;
								return true;
							case 3:
								state = 0;
								// Same parse-and-convert chain, applied to the first
								// TotTaxreliefClaimed child of var3_current.
								current = CoreTypes.DoubleToString (CoreTypes.DecimalToDouble (CoreTypes.ULongToDecimal (CoreTypes.DecimalToULong (CoreTypes.DecimalToInteger (CoreTypes.ParseDecimal (CoreTypes.NodeToString ((IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("TotTaxreliefClaimed", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Produces a fixed header of three items and then one element per DetailsForiegnBank
		/// element found in the input. It joins an outer filtered sequence with an inner child
		/// search.
		/// </summary>
		private class seq1725_join : IEnumerable {
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_element_qname;
			private IMFNode var5_create_element_qname;
			private QName var6_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			/// <summary>
			/// The input sequence. MoveNext checks it with Exists before wrapping it in
			/// seq1731_filter.
			/// </summary>
			private IEnumerable var12_filter_elements_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			/// <summary>
			/// Stores all fourteen captured values. Some nodes, such as var7 to var11, are shared
			/// by the header row and by every data row.
			/// </summary>
			public seq1725_join (QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_element_qname, IMFNode var5_create_element_qname, QName var6_create_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IEnumerable var12_filter_elements_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname) {
				this.var1_create_qname=var1_create_qname;
				this.var2_create_element_qname=var2_create_element_qname;
				this.var3_create_qname=var3_create_qname;
				this.var4_create_element_qname=var4_create_element_qname;
				this.var5_create_element_qname=var5_create_element_qname;
				this.var6_create_qname=var6_create_qname;
				this.var7_create_attribute_qname=var7_create_attribute_qname;
				this.var8_create_attribute_qname=var8_create_attribute_qname;
				this.var9_create_attribute_qname=var9_create_attribute_qname;
				this.var10_create_attribute_qname=var10_create_attribute_qname;
				this.var11_create_attribute_qname=var11_create_attribute_qname;
				this.var12_filter_elements_qname=var12_filter_elements_qname;
				this.var15_create_attribute_qname=var15_create_attribute_qname;
				this.var16_create_attribute_qname=var16_create_attribute_qname;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1725_join closure;
				/// <summary>
				/// The outer enumerator over the filtered input. It is a field so that its position
				/// survives between MoveNext calls.
				/// </summary>
				private IEnumerator var13_filter;
				/// <summary>
				/// The inner enumerator over the DetailsForiegnBank children of the current outer
				/// item. It is replaced for each outer item.
				/// </summary>
				private IEnumerator var14_filter_elements_qname;
				public Enumerator (seq1725_join closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// States 1 to 3 always yield the header: an attribute with the value
				/// "ForeignBank", the ready-made var2 element, and a var3-named element built from
				/// seq1726. State 4 ends the sequence if the input is empty. Otherwise it opens the
				/// outer loop: state 6 advances the outer enumerator, state 8 yields inner items,
				/// state 9 closes the inner enumerator and returns to 6, and state 7 closes the
				/// outer one and finishes. No case uses state 5.
				/// </summary>
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
							case 1:
								state = 2;
								// A new attribute is created with the literal value "ForeignBank",
								// from the QName captured as var1_create_qname.
								current = Functions.Core.CreateAttribute (closure.var1_create_qname, Functions.Core.Box("ForeignBank"));
 								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
 								pos++;
								return true;
							case 3:
								state = 4;
								// The header element uses the same QName as the data rows built in
								// state 8, but its content comes from seq1726 rather than from
								// input.
								current = Functions.Core.CreateElement (closure.var3_create_qname, new seq1726_seq_ (closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
 								pos++;
								return true;
							case 4:
								// state is set to 6 before the check. If the input is empty, state
								// is then set to 0, so the header items are the only output.
								state = 6;
								if (!Functions.Core.Exists (closure.var12_filter_elements_qname)) {state = 0;return false;}
								var13_filter = new seq1731_filter (closure.var12_filter_elements_qname).GetEnumerator ();
								// Uses continue rather than return, so the same call goes on into
								// state 6 without yielding anything.
								continue;
							case 6:
								state = 8;
								// Setting state to 8 first means that, once the inner enumerator
								// is built, the loop moves straight into reading it. When the
								// outer enumerator is exhausted, the loop goes to state 7 instead.
								if (!var13_filter.MoveNext ()) {state = 7;continue;}
								// For the current outer node, takes its first ScheduleFA child and
								// lists the DetailsForiegnBank children of only that one. Any
								// further ScheduleFA elements under the same node are not
								// searched.
								var14_filter_elements_qname = Functions.Core.FilterElements (Functions.Core.CreateQName("DetailsForiegnBank", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First (Functions.Core.FilterElements (Functions.Core.CreateQName("ScheduleFA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var13_filter.Current))).GetEnumerator ();
								continue;
							case 7:
								// Releases the outer enumerator and nulls the field before ending,
								// so a later Dispose does not release it a second time.
								state = 0; MFEnumerator.Dispose (var13_filter); var13_filter=null;
								return false;
							case 8:
								// state stays 8, so the next call goes on reading the same inner
								// enumerator until it runs out.
								state = 8;
								if (!var14_filter_elements_qname.MoveNext ()) {state = 9;continue;}
								// Each DetailsForiegnBank node becomes one element. seq1732
								// receives that node along with the shared attribute nodes, so the
								// row's values are read from that node.
								current = Functions.Core.CreateElement (closure.var3_create_qname, new seq1732_seq_ (closure.var6_create_qname, closure.var15_create_attribute_qname, closure.var7_create_attribute_qname, (IMFNode)var14_filter_elements_qname.Current, closure.var16_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
 								pos++;
								return true;
							case 9:
								// Closes the finished inner enumerator and returns to state 6, so
								// the next outer item gets a fresh inner search.
								state = 6; MFEnumerator.Dispose (var14_filter_elements_qname); var14_filter_elements_qname=null;
								continue;
						}
					}
				}
				/// <summary>
				/// Covers a consumer that stops early. It releases the inner enumerator first and
				/// then the outer one, the reverse of the order in which they were opened.
				/// </summary>
				public void Dispose () {
					MFEnumerator.Dispose (var14_filter_elements_qname); var14_filter_elements_qname=null;
					MFEnumerator.Dispose (var13_filter); var13_filter=null;
				}
			}
		}
		/// <summary>
		/// Yields two ready-made elements and then four elements named by var3_create_qname. Each
		/// of the four holds var4_create_attribute_qname plus one of var5 through var8, and a fixed
		/// label.
		/// </summary>
		private class seq1726_seq_ : IEnumerable {
			private IMFNode var1_create_element_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			public seq1726_seq_ (IMFNode var1_create_element_qname, IMFNode var2_create_element_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname) {
				this.var1_create_element_qname=var1_create_element_qname;
				this.var2_create_element_qname=var2_create_element_qname;
				this.var3_create_qname=var3_create_qname;
				this.var4_create_attribute_qname=var4_create_attribute_qname;
				this.var5_create_attribute_qname=var5_create_attribute_qname;
				this.var6_create_attribute_qname=var6_create_attribute_qname;
				this.var7_create_attribute_qname=var7_create_attribute_qname;
				this.var8_create_attribute_qname=var8_create_attribute_qname;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1726_seq_ closure;
				public Enumerator (seq1726_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// Six items per pass. States 3 to 6 differ only in the child sequence used, which
				/// gives the four labels in order: BankName, BankAddress and NameInAccount, then
				/// whatever seq1730 yields.
				/// </summary>
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
							case 1:
								state = 2;
								current = closure.var1_create_element_qname;
 								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
 								pos++;
								return true;
							case 3:
								state = 4;
								// var4_create_attribute_qname is passed to all four child
								// sequences, so the same attribute node object appears in each of
								// the four elements.
								current = Functions.Core.CreateElement (closure.var3_create_qname, new seq1727_seq_ (closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
 								pos++;
								return true;
							case 4:
								state = 5;
								current = Functions.Core.CreateElement (closure.var3_create_qname, new seq1728_seq_ (closure.var4_create_attribute_qname, closure.var6_create_attribute_qname));
 								pos++;
								return true;
							case 5:
								state = 6;
								current = Functions.Core.CreateElement (closure.var3_create_qname, new seq1729_seq_ (closure.var4_create_attribute_qname, closure.var7_create_attribute_qname));
 								pos++;
								return true;
							case 6:
								state = 0;
								current = Functions.Core.CreateElement (closure.var3_create_qname, new seq1730_seq_ (closure.var4_create_attribute_qname, closure.var8_create_attribute_qname));
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Yields two attribute nodes and then the fixed text "BankName". Nothing here reads input.
		/// </summary>
		private class seq1727_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1727_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1727_seq_ closure;
				public Enumerator (seq1727_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				/// <summary>
				/// Trace: var1, then var2, then "BankName", and the fourth call returns false. The
				/// attributes come first, so they are emitted before the text.
				/// </summary>
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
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
								// A constant string, not taken from any input element.
								current = "BankName";
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Same shape as seq1727, with the fixed text "BankAddress".
		/// </summary>
		private class seq1728_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1728_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1728_seq_ closure;
				public Enumerator (seq1728_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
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
								// The constant label for the second of the four elements built in
								// seq1726.
								current = "BankAddress";
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
		/// <summary>
		/// Same shape as seq1727, with the fixed text "NameInAccount".
		/// </summary>
		private class seq1729_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq1729_seq_ (IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname=var1_create_attribute_qname;
				this.var2_create_attribute_qname=var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator () {
				return new Enumerator (this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private int state=1;
				private seq1729_seq_ closure;
				public Enumerator (seq1729_seq_ closure) {
					this.closure=closure;
				}
				public void Reset () {
					state=0;pos=0;
				}
				public int Position {
					get {return pos;}
				}
				public object Current {
					get {return current;}
				}
				public bool MoveNext () {
					while (true) {
						switch (state) {
							case 0: return false;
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
								// The constant label for the third of the four elements. seq1730
								// supplies the fourth.
								current = "NameInAccount";
 								pos++;
								return true;
						}
					}
				}
				public void Dispose () {
				}
			}
		}
	}
}
