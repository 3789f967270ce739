/*
 * Builds lazy sequences of XML nodes and strings from an ITR5 tax document, for use as the content
 * of elements being written. Each class stores the values passed to its constructor and hands them
 * to a fresh Enumerator from GetEnumerator, so nothing is read from the input until MoveNext runs.
 * MoveNext is a state machine: state 1 is the start, state 0 means finished, and each yielded item
 * returns with the state already set to the next step. The seq_ classes yield two given attribute
 * nodes and then one text value read under PartA_GEN1/OrgFirmInfo/Address. The filter classes
 * yield the ITR5 elements that contain a tested field, and seq121_join yields a fixed attribute,
 * an element, a second element, and then one element per PartnerOrMemberInfo entry.
 */
using Altova.Types;
using System.Xml.Schema;
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq114_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items: the first stored attribute node, the second, and
				/// then the EmailAddress text of var3_current. Each case returns at once, so the
				/// loop never runs a second case in one call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
							// Walks var3_current to its first PartA_GEN1 child, then the first
							// OrgFirmInfo, the first Address and the first EmailAddress, and
							// converts that node to its string value. Only the first element at
							// each level is read, so a second Address with its own EmailAddress is
							// never reached.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("EmailAddress", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
							pos++;
							return true;
						}
					}
					// Reached only once state is 0, that is after the third item or after Reset.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Yields each ITR5 child of the first input node that has at least one Phone element under
		/// PartA_GEN1/OrgFirmInfo/Address, in document order.
		/// </summary>
		private class seq115_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence whose first item is searched for ITR5 children. Any further items in
			/// it are ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq115_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq115_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq115_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR5 candidates. It is created on the first MoveNext
				/// and released and nulled when the candidates run out or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// State 1 creates the inner enumerator, 2 scans candidates, 4 yields a match, 3
				/// releases and ends, and 0 means done.
				/// </summary>
				private int state = 1;
				public Enumerator(seq115_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 makes every later MoveNext return false at once, because the
				/// loop does not start. The inner enumerator is not rebuilt here.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far, so the first match reports 1.
				/// </summary>
				public int Position {get{ return pos; }}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// A single call may test many candidates: non-matching ones loop back to case 2
				/// until one matches or the candidates are exhausted.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// Only the first item of the source is used. Building the enumerator
							// here rather than in the constructor delays all reading of the input
							// until the first MoveNext call.
							var2_filter_elements_qname = Core.FilterElements((QName)Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							case 2:
							state = 2;
							// When the candidates are exhausted, control moves to case 3 so the
							// inner enumerator is released before false is returned.
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
							// The test is true when the path yields any Phone element. Only the
							// first PartA_GEN1, OrgFirmInfo and Address are followed. For example,
							// an ITR5 whose first Address has no Phone is skipped even if a later
							// Address has one.
							if (Core.Exists(Core.FilterElements((QName)Core.CreateQName("Phone", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))))) {
								goto case 4;
							}
							// A non-match leaves state at 2 and tries the next candidate in the
							// same call.
							state = 2;
							goto case 2;
							case 4:
							// State is still 2 when this returns, so the next call advances the
							// inner enumerator past this match before testing again.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							// Releasing here lets a caller that reads to the end skip Dispose
							// without leaving the inner enumerator open.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					// Covers a caller that stops before the end. Nulling the field drops the
					// reference once it has been released.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two stored attribute nodes and then the STD code under
		/// PartA_GEN1/OrgFirmInfo/Address/Phone of var3_current, as a number in text form.
		/// </summary>
		private class seq116_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the PartA_GEN1 path is followed when the third item is produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq116_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq116_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq116_seq_ closure;
				private int state = 1;
				public Enumerator(seq116_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Three items in fixed order. The third is computed only when it is requested, so
				/// the input is not read for the first two.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
							// Takes the first element at each level down to STDcode, converts it
							// to text, parses it as a decimal, and passes it through integer and
							// unsigned long before turning it back into text. This normalises the
							// digits: for example, text "022" parses to 22 and comes out as "22",
							// losing the leading zero.
							current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("STDcode", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Phone", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
							pos++;
							return true;
						}
					}
					// Returned only after the third item or after Reset, once state is 0.
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Applies the same Phone test as seq115_filter: it yields each ITR5 child of the first
		/// source node whose first PartA_GEN1/OrgFirmInfo/Address has a Phone.
		/// </summary>
		private class seq117_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this source is searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq117_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq117_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq117_filter closure;
				/// <summary>
				/// Created on the first MoveNext and released and nulled in case 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq117_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// Reading the source is delayed until the first MoveNext call.
							var2_filter_elements_qname = Core.FilterElements((QName)Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
							// The test is true when any Phone exists under the first PartA_GEN1,
							// first OrgFirmInfo and first Address of the candidate.
							if (Core.Exists(Core.FilterElements((QName)Core.CreateQName("Phone", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))))) {
								goto case 4;
							}
							state = 2;
							goto case 2;
							case 4:
							// State stays 2, so the following call resumes the scan after this
							// candidate.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							// Released before returning false, so a full read leaves nothing open.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					// Releases the inner enumerator when enumeration was abandoned early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two stored attribute nodes and then the PhoneNo under
		/// PartA_GEN1/OrgFirmInfo/Address/Phone of var3_current, as normalised number text.
		/// </summary>
		private class seq118_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq118_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq118_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq118_seq_ closure;
				private int state = 1;
				public Enumerator(seq118_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Three items in fixed order. The phone number is read only when the third item is
				/// requested.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
							// Follows the same conversion chain as the STD code, but reads
							// PhoneNo. For example, text "0123456" becomes 123456 and is returned
							// as "123456", so leading zeros are dropped.
							current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PhoneNo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Phone", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))));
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
		/// Yields each ITR5 child of the first source node whose first
		/// PartA_GEN1/OrgFirmInfo/Address contains an EmailAddressSecondary element.
		/// </summary>
		private class seq119_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq119_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq119_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq119_filter closure;
				/// <summary>
				/// Inner candidate enumerator. It has the same lifetime as in the other filter
				/// classes: built on the first call and released at the end or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq119_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// Only the first source item is searched for ITR5 children.
							var2_filter_elements_qname = Core.FilterElements((QName)Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
							case 2:
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
							// The test is true when any EmailAddressSecondary element exists along
							// the first-element path. Candidates that lack it are skipped without
							// being yielded.
							if (Core.Exists(Core.FilterElements((QName)Core.CreateQName("EmailAddressSecondary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))))) {
								goto case 4;
							}
							state = 2;
							goto case 2;
							case 4:
							// State stays 2, so the next call continues with the following
							// candidate.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
							case 3:
							state = 0;
							// Releasing before returning false means a complete read needs no
							// Dispose call.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two stored attribute nodes and then the EmailAddressSecondary text of
		/// var3_current.
		/// </summary>
		private class seq120_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq120_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq120_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq120_seq_ closure;
				private int state = 1;
				public Enumerator(seq120_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
							// Follows only the first element at each level of
							// PartA_GEN1/OrgFirmInfo/Address/EmailAddressSecondary and returns
							// that node's string value.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("EmailAddressSecondary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("OrgFirmInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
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
		/// Yields an attribute with the fixed value "Partner", a given element, one element built
		/// from seq122_seq_, and then one element per PartnerOrMemberInfo entry found under
		/// PartA_GEN2 of each ITR5 child of the first source node.
		/// </summary>
		private class seq121_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Name of the attribute that carries the fixed value "Partner".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name shared by the element from seq122_seq_ and by every per-partner
			/// element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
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
			/// <summary>
			/// Source of ITR5 elements. If it is empty, the sequence ends after its first three
			/// items.
			/// </summary>
			private System.Collections.IEnumerable var16_filter_elements_qname;
			/// <summary>
			/// Passed only to seq133_join, as extra data for each per-partner element.
			/// </summary>
			private Altova.Types.QName var19_create_qname;
			public seq121_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, System.Collections.IEnumerable var16_filter_elements_qname, Altova.Types.QName var19_create_qname) {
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
				this.var16_filter_elements_qname = var16_filter_elements_qname;
				this.var19_create_qname = var19_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq121_join.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq121_join closure;
				/// <summary>
				/// Outer enumerator over ITR5 elements, created in case 4 only when the source
				/// exists.
				/// </summary>
				private System.Collections.IEnumerator var17_filter_elements_qname;
				/// <summary>
				/// Inner enumerator over the PartnerOrMemberInfo entries of the current ITR5. It is
				/// rebuilt for each ITR5.
				/// </summary>
				private System.Collections.IEnumerator var18_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq121_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {get{ return pos; }}
				public object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// States 1 to 3 yield the fixed items, and state 4 checks the source and builds
				/// the outer enumerator. State 6 moves to the next ITR5, state 8 yields partners,
				/// state 9 ends one ITR5, and state 7 ends everything.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							state = 2;
							// A new attribute node is created on each enumeration, so two passes
							// do not share the same node.
							current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("Partner"));
							pos++;
							return true;
							case 2:
							state = 3;
							// The stored element node is yielded as it is, with no copy made here.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
							case 3:
							state = 4;
							// The content sequence receives var4 through var15 in order. Its items
							// are not produced until the created element reads them.
							current = Core.CreateElement(closure.var3_create_qname, new seq122_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
							case 4:
							state = 6;
							// When the source has no items, state 0 ends the sequence at once, and
							// no ITR5 enumerator is created.
							if (!Core.Exists(closure.var16_filter_elements_qname)) {
								state = 0;
								return false;
							}
							// Only the first node of the source is searched for ITR5 children.
							var17_filter_elements_qname = Core.FilterElements((QName)Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var16_filter_elements_qname)).GetEnumerator();
							goto case 6;
							case 6:
							state = 8;
							// No further ITR5 elements: case 7 releases the outer enumerator and
							// ends the sequence.
							if (!var17_filter_elements_qname.MoveNext()) {
								state = 7;
								goto case 7;
							}
							// For the current ITR5, only its first PartA_GEN2 is followed, and
							// every PartnerOrMemberInfo child of it is enumerated.
							var18_filter_elements_qname = Core.FilterElements((QName)Core.CreateQName("PartnerOrMemberInfo", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements((QName)Core.CreateQName("PartA_GEN2", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var17_filter_elements_qname.Current))).GetEnumerator();
							goto case 8;
							case 7:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname); var17_filter_elements_qname = null;
							return false;
							case 8:
							state = 8;
							if (!var18_filter_elements_qname.MoveNext()) {
								state = 9;
								goto case 9;
							}
							// One element per partner, with content from seq133_join. Here var6 is
							// passed before var5, which is the reverse of the seq122_seq_ call
							// above. State stays 8, so the next call moves to the next partner.
							current = Core.CreateElement(closure.var3_create_qname, new seq133_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var19_create_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
							pos++;
							return true;
							case 9:
							// After the last partner of one ITR5, the inner enumerator is released
							// and control returns to case 6. For example, two ITR5 elements with 2
							// and 3 partners give 3 + 2 + 3 = 8 items in all.
							state = 6;
							Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null;
							goto case 6;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator before the outer one when enumeration stops early.
				/// Either field may already be null after a normal finish.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname); var17_filter_elements_qname = null;
				}
			}
		}
		private partial class seq122_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds one name and eleven attribute nodes, received in order from seq121_join's var4
			/// through var15.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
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
			public seq122_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname) {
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
			}
			/// <summary>
			/// Each call returns a new enumerator bound to this instance, so the same captured
			/// values can be read more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq122_seq_.Enumerator(this);
			}
		}
	}
}
