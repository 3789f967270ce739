/*
 * Lazily builds the content sequences that feed element and attribute constructors in an
 * XML-to-spreadsheet mapping of tax return data. The classes hold their inputs in fields, and
 * GetEnumerator hands out a new Enumerator that reads those fields through its closure reference,
 * so each pass over a sequence starts again from its first item. Each MoveNext is a small state
 * machine: state names the next item to produce, pos counts the items produced so far, and state 0
 * ends the sequence. seq214_filter picks the ITR4S records that have a ScheduleIT child, and
 * seq215_join emits an "AdvTax" attribute, a fixed element, an element built from seq216, and then
 * one element per TaxPayment entry. The seq206 to seq213 sequences each yield two passed-in
 * attribute nodes followed by one text value read from the current record.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
using System.Linq;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : TraceProvider
	{
		private partial class seq206_seq_ : System.Collections.IEnumerable   // seq206
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Yields three items in a fixed order: the two attribute nodes first, then the
				/// DoneeWithPanName text. It returns false once state has reached 0 after the third
				/// item.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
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
							// Reads the first DoneeWithPanName child of the current record and
							// yields its text. The lookup runs only when the third item is
							// requested, not when the sequence is built.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Same three-item shape as seq206, but the value is read from the DoneePAN child element.
		/// </summary>
		private class seq207_seq_ : System.Collections.IEnumerable   // seq207
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The record node that the value lookup runs against. The two fields above it are
			/// yielded unchanged as the first two items.
			/// </summary>
			private IMFNode var3_current;

			public seq207_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so enumerating twice
			/// reads the record twice rather than reusing earlier values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq207_seq_ closure;

				public Enumerator(seq207_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Starts at 1 so the first MoveNext takes the first case. Any value without a
				/// case, including 0, makes MoveNext return false.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Sets state to 0 rather than to the starting value 1, and clears the count kept
				/// in pos.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items produced so far. It is 1 after the first successful MoveNext and
				/// 3 after the last.
				/// </summary>
				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Each case stores the next state before it yields, so the following call goes on
				/// from there. Case 3 sets state to 0, so any later call falls through to return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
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
							// The DoneePAN element is looked up by qualified name, so a child with
							// the same local name in another namespace is not matched.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then the text of AddrDetail, which sits one level
		/// deeper, inside the record's AddressDetail child.
		/// </summary>
		private class seq208_seq_ : System.Collections.IEnumerable   // seq208
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq208_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq208_seq_ closure;

				public Enumerator(seq208_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					switch(state)
					{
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
							// Two lookups in a row: the inner one takes the first AddressDetail
							// child of the record, and the outer one takes that node's first
							// AddrDetail child.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Same as seq208 except that the nested value comes from CityOrTownOrDistrict under
		/// AddressDetail.
		/// </summary>
		private class seq209_seq_ : System.Collections.IEnumerable   // seq209
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq209_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq209_seq_ closure;

				public Enumerator(seq209_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					switch(state)
					{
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
							// Only the first AddressDetail is read; later AddressDetail siblings
							// are ignored.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Same as seq208 except that the nested value comes from StateCode under AddressDetail.
		/// </summary>
		private class seq210_seq_ : System.Collections.IEnumerable   // seq210
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq210_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq210_seq_ closure;

				public Enumerator(seq210_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					switch(state)
					{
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
							// StateCode is yielded as the raw text of the node, with no numeric
							// conversion, so any leading zeros are kept.
							current = CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then the PinCode from AddressDetail, passed through a
		/// numeric round trip rather than copied as text.
		/// </summary>
		private class seq211_seq_ : System.Collections.IEnumerable   // seq211
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq211_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq211_seq_ closure;

				public Enumerator(seq211_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					switch(state)
					{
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
							// The text is parsed as a decimal, converted to an integer, then to an
							// unsigned long and back to a decimal, and then formatted as a string.
							// For example, the text "0560001" parses to 560001 and comes out as
							// "560001", so any leading zeros are lost.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then DonationAmt, read directly under the record and
		/// normalised through the same numeric chain as the PinCode.
		/// </summary>
		private class seq212_seq_ : System.Collections.IEnumerable   // seq212
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq212_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq212_seq_ closure;

				public Enumerator(seq212_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					switch(state)
					{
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
							// Same conversion chain as the PinCode. A text such as "2500" yields
							// "2500", and the number passes through an unsigned type on its way
							// back to a string.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Yields the two attribute nodes, then EligibleDonationAmt, read directly under the record
		/// and converted like DonationAmt.
		/// </summary>
		private class seq213_seq_ : System.Collections.IEnumerable   // seq213
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq213_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq213_seq_ closure;

				public Enumerator(seq213_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				public bool MoveNext()
				{
					switch(state)
					{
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
							// The conversion is identical to the DonationAmt case, so the two
							// amount columns are formatted the same way.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Filters the ITR4S children of the first input node, keeping only those that have at
		/// least one ScheduleIT child.
		/// </summary>
		private class seq214_filter : System.Collections.IEnumerable   // seq214:Sequence
		{
			/// <summary>
			/// Only the first item of this sequence is used, as the parent node whose ITR4S
			/// children are searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq214_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq214_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR4S candidates. It is created on the first MoveNext
				/// and released when the search ends or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq214_filter closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Case 1 opens the candidate enumerator once and jumps into the loop. Case 2
				/// resumes the scan on later calls, and case 3 releases the enumerator and ends the
				/// sequence.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						case 1:
							state = 2;
							// Core.First is applied to the captured sequence here, so it is
							// evaluated when enumeration starts, not when seq214_filter is built.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							// Skips candidates until one passes the test. When the candidates run
							// out, control moves to case 3 instead of yielding.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The test is whether any ScheduleIT child exists. A matching
								// record is yielded as is, not its ScheduleIT node.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							// Releases the inner enumerator at the natural end. The field is then
							// set to null so that a later Dispose has nothing left to release.
							MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				/// <summary>
				/// Covers callers that stop enumerating before the end, so the inner enumerator is
				/// still released.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

			}
		}

		/// <summary>
		/// Yields a fixed lead-in of three items, then one element per TaxPayment entry under the
		/// record's first ScheduleIT child.
		/// </summary>
		private class seq215_join : System.Collections.IEnumerable   // seq215:Sequence
		{
			/// <summary>
			/// Name used for the first yielded attribute, whose value is the literal "AdvTax".
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			/// <summary>
			/// Name of the row element created for the seq216 content and again for each TaxPayment
			/// entry.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Passed on to the inner sequences, where seq216 uses it as the name of each of its
			/// four child elements.
			/// </summary>
			private QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			/// <summary>
			/// The record whose first ScheduleIT child supplies the TaxPayment entries.
			/// </summary>
			private IMFNode var10_current;
			/// <summary>
			/// Passed only to the per-payment seq221 sequences, not to seq216.
			/// </summary>
			private QName var12_create_qname;

			public seq215_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_current, QName var12_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_current = var10_current;
				this.var12_create_qname = var12_create_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq215_join closure;
				/// <summary>
				/// Enumerator over the TaxPayment elements. It is opened in case 4 and released in
				/// case 6 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var11_filter_elements_qname;

				public Enumerator(seq215_join closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Cases 1 to 3 yield one item each, case 4 opens the payment enumerator, and case
				/// 5 yields one element per payment. With no TaxPayment entries, three items are
				/// yielded in total.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						case 1:
							state = 2;
							// The attribute value is the literal "AdvTax" boxed as a node value,
							// not a value read from the input.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("AdvTax"));
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4;
							// The inner sequence is handed over unevaluated. Its items are
							// produced only when CreateElement or later code enumerates it.
							current = Core.CreateElement(closure.var3_create_qname, new seq216_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							// Takes only the first ScheduleIT child of the record, then enumerates
							// all TaxPayment children of that node.
							var11_filter_elements_qname = Core.FilterElements(Core.CreateQName("TaxPayment", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleIT", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current))).GetEnumerator();
							goto case 5;
						case 5:
							state = 5;
							// State stays 5 while payments remain, so each call produces the next
							// payment's element. Exhaustion moves control to case 6 on the same
							// call.
							if (!var11_filter_elements_qname.MoveNext())
							{
								state = 6;
							}
							else
							{
								// Each payment's element reuses the row name from var3. The
								// current TaxPayment node is captured for seq221, and var6 is
								// passed ahead of var5 here, which is the reverse of their order
								// in the seq216 call.
								current = Core.CreateElement(closure.var3_create_qname, new seq221_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
							goto case 6;
						case 6:
							state = 0;
							// Releases the payment enumerator at the end, so Dispose afterwards
							// does nothing.
							MFEnumerator.Dispose(var11_filter_elements_qname);var11_filter_elements_qname = null;
							return false;
					}
					return false;
				}

				/// <summary>
				/// Releases the payment enumerator if enumeration is stopped early. It has no
				/// effect before case 4 has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var11_filter_elements_qname); var11_filter_elements_qname = null;
				}

			}
		}

		/// <summary>
		/// Produces four elements that share one name. Each gets its content from its own sequence,
		/// which pairs the shared attribute var2 with one of var3 to var6.
		/// </summary>
		private class seq216_seq_ : System.Collections.IEnumerable   // seq216:Sequence
		{
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;

			public seq216_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq216_seq_ closure;

				public Enumerator(seq216_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Exactly four items, in the order seq217, seq218, seq219, seq220. Changing the
				/// case order changes the order of the output elements.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
						case 1:
							state = 2;
							// var2 goes into every element, while var3 through var6 each go into
							// only one, keeping the elements distinct.
							current = Core.CreateElement(closure.var1_create_qname, new seq217_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Core.CreateElement(closure.var1_create_qname, new seq218_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Core.CreateElement(closure.var1_create_qname, new seq219_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 0;
							// Last item: the state goes back to 0, so the next MoveNext returns
							// false.
							current = Core.CreateElement(closure.var1_create_qname, new seq220_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Content for one labelled element: two attribute nodes followed by the fixed text
		/// "BSRCode".
		/// </summary>
		private class seq217_seq_ : System.Collections.IEnumerable   // seq217
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq217_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq217_seq_ closure;

				public Enumerator(seq217_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Follows the three-item pattern of the value sequences, but its third item is a
				/// constant string instead of a value read from a node.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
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
							// The text is a constant and does not depend on any input record.
							current = "BSRCode";
							pos++;
							return true;
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		private partial class seq218_seq_ : System.Collections.IEnumerable   // seq218
		{
			/// <summary>
			/// Attribute node yielded first. seq216 passes the same node to every one of its four
			/// child sequences.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq218_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator: IMFEnumerator
			{
				object current;
				int pos;
				seq218_seq_ closure;

				public Enumerator(seq218_seq_ closure)
				{
					this.closure = closure;
				}
				int state = 1;
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {
						return pos;
					}
				}

				public object Current
				{
					get {
						return current;
					}
				}

				/// <summary>
				/// Yields the two attribute nodes, then the literal "DateDep", and then returns
				/// false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					switch(state)
					{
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
							// Constant text that is the last item of this sequence.
							current = "DateDep";
							pos++;
							return true;
					}
					return false;
				}
			}
		}
	}
}
