/*
 * Builds lazily evaluated sequences of XML nodes and values for an Altova MapForce mapping, in two
 * kinds of enumerable classes. The filter classes walk XML input. Each keeps only the ITR3
 * children of its source's first node that hold a Schedule80G element, then only those whose first
 * Schedule80G holds a Don50PercentApprReqd element. The sequence classes hand out a fixed run of
 * items one per MoveNext: a stored node, a new attribute, and a number string read from a
 * Schedule80G path, or nested element constructors. Their captured fields are the only shared
 * state, and each enumerator is single-pass, driven by a state counter.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using System.Web;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		partial class seq393_seq_ : IEnumerable {
			partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				public object Current {get { return current; }}
				/// <summary>
				/// Hands out three items in turn: state 1 gives the stored node, 2 a new attribute,
				/// 3 a number string, after which state 0 falls into default and every later call
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					current  =  closure.var1_create_attribute_qname; pos++;
						return true;
		
					case 2:
						state = 3;
					// The attribute takes its name from the stored QName and always carries the
					// boxed value "n".
					current  =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
						return true;
		
					case 3:
						state = 0;
					// Follows the first Schedule80G, then its first Don100PercentApprReqd, then
					// its first TotEligibleDon100PercentApprReqd under the current node, and
					// converts that text through decimal, integer, ulong, decimal and double back
					// to a string. For the text "500" each step holds 500. Because the value
					// passes through a ulong, only a whole number from zero up can reach the
					// string step.
					current  =  Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Outer stage of a two-stage filter: it consumes seq395_filter's output and passes on only
		/// nodes whose first Schedule80G child has a Don50PercentApprReqd child.
		/// </summary>
		class seq394_filter : IEnumerable {
			/// <summary>
			/// Source sequence handed unchanged to seq395_filter; only its first item is used
			/// there.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq394_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a fresh enumerator, so the sequence can be walked more than once
			/// from the start.
			/// </summary>
			public IEnumerator GetEnumerator() { return new seq394_filter.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				/// <summary>
				/// Counts the items handed out so far, so it is 1 after the first successful
				/// MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq394_filter closure;
				IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means walking the inner sequence, 3 means exhausted, and
				/// 0 means finished with the inner enumerator released.
				/// </summary>
				int state = 1;
				public Enumerator(seq394_filter closure) { this.closure = closure; }
		
				/// <summary>
				/// Advances lazily: the inner enumerator is built on the first call, and each later
				/// call resumes the same while loop rather than starting over.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Created here rather than in the constructor, so no XML is touched until
						// the first MoveNext.
						var2_filter = new seq395_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// Only the first Schedule80G of each candidate is tested, so a
							// Don50PercentApprReqd under a later Schedule80G does not let the node
							// through.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current; pos++;
								return true;
							}
						}
						// Reached only once the inner sequence runs dry, which moves the machine
						// on to cleanup.
						state = 3;
					}
					// After cleanup, state 0 lands here, so further calls return false without
					// touching the released enumerator.
					if (state != 3)
						return false;
					state = 0;
					// Releases the inner enumerator as soon as it is exhausted and clears the
					// field, so Dispose later has nothing left to release.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}
				/// <summary>
				/// Covers callers that stop before the end, when the inner enumerator is still
				/// live.
				/// </summary>
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		/// <summary>
		/// Inner filter stage: it takes the first node of its source, lists that node's ITR3
		/// children and keeps those holding at least one Schedule80G element.
		/// </summary>
		class seq395_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq395_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() { return new seq395_filter.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq395_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq395_filter closure) { this.closure = closure; }
		
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Only the first item of the source is used; any further items in
						// var1_filter_elements_qname are ignored.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							// Exists only asks whether any Schedule80G child is present, so a node
							// with several still passes once.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current; pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state != 3)
						return false;
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
				}
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;}
			}
		}
		/// <summary>
		/// Same three-item pattern as seq393_seq_, but the final number comes from
		/// TotDon50PercentApprReqd under Don50PercentApprReqd.
		/// </summary>
		class seq396_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node that the number path in state 3 starts from; it is read on each pass
			/// through that state.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq396_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new seq396_seq_.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq396_seq_ closure;
				int state = 1;
				public Enumerator(seq396_seq_ closure) { this.closure = closure; }
		
				/// <summary>
				/// Yields exactly three items; the order of stored node, attribute and number
				/// string is fixed by the state transitions 1→2→3→0.
				/// </summary>
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					current  =  closure.var1_create_attribute_qname; pos++;
						return true;
		
					case 2:
						state = 3;
					// Each pass through state 2 builds a new attribute object, so walking the
					// sequence twice produces two distinct attributes.
					current  =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
						return true;
		
					case 3:
						state = 0;
					// Converts the first TotDon50PercentApprReqd under the first
					// Don50PercentApprReqd of the first Schedule80G. The text "1200" leaves as the
					// string of 1200 after the decimal, integer, ulong and double steps.
					current  =  Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same two-stage filter as seq394_filter, with seq398_filter as its inner stage and the
		/// same Don50PercentApprReqd test.
		/// </summary>
		class seq397_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq397_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() { return new seq397_filter.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq397_filter closure;
				IEnumerator var2_filter;
				int state = 1;
				public Enumerator(seq397_filter closure) { this.closure = closure; }
		
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Built on first use, as in seq394_filter, so the XML is read only when
						// enumeration begins.
						var2_filter = new seq398_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter.MoveNext()) {
							// A node passes only when its first Schedule80G holds a
							// Don50PercentApprReqd element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
								current = var2_filter.Current; pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state != 3)
						return false;
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					return false;
				}
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
			}
		}
		/// <summary>
		/// Same as seq395_filter: it uses the ITR3 children of the source's first node that contain
		/// a Schedule80G element.
		/// </summary>
		class seq398_filter : IEnumerable {
			IEnumerable var1_filter_elements_qname;
			public seq398_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() { return new seq398_filter.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq398_filter closure;
				IEnumerator var2_filter_elements_qname;
				int state = 1;
				public Enumerator(seq398_filter closure) { this.closure = closure; }
		
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Uses the first item of the captured sequence as the parent whose ITR3
						// children are scanned.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						while (var2_filter_elements_qname.MoveNext()) {
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current; pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state != 3)
						return false;
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
					return false;
				}
				public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;}
			}
		}
		/// <summary>
		/// Three-item sequence whose number is taken from TotEligibleDon50PercentApprReqd under the
		/// first Don50PercentApprReqd of the first Schedule80G.
		/// </summary>
		class seq399_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq399_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator() { return new seq399_seq_.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq399_seq_ closure;
				int state = 1;
				public Enumerator(seq399_seq_ closure) { this.closure = closure; }
		
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					current  =  closure.var1_create_attribute_qname; pos++;
						return true;
		
					case 2:
						state = 3;
					current  =  Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
						return true;
		
					case 3:
						state = 0;
					// Same conversion chain as the other sequences. A text of "75" comes out as
					// the string of 75, and the ulong step means only a non-negative whole value
					// can reach the string.
					current  =  Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Four-item sequence: a "Bank" attribute, a prebuilt element, an element holding four
		/// fixed child elements, and an element whose contents come from seq406_join over the
		/// filtered input.
		/// </summary>
		class seq400_seq_ : IEnumerable {
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_element_qname;
			Altova.Types.QName var3_create_qname;
			Altova.Types.QName var4_create_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Input handed to seq406_join in state 4; it is not read until that element's contents
			/// are enumerated.
			/// </summary>
			IEnumerable var10_filter_elements_qname;
			public seq400_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, IEnumerable var10_filter_elements_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_filter_elements_qname = var10_filter_elements_qname;
			}
			public IEnumerator GetEnumerator() { return new seq400_seq_.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq400_seq_ closure;
				int state = 1;
				public Enumerator(seq400_seq_ closure) { this.closure = closure; }
		
				/// <summary>
				/// Each case builds its item only when reached, so the nested sequences for states
				/// 3 and 4 are created one at a time and in order.
				/// </summary>
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					// The attribute name comes from var1_create_qname and its value is always the
					// boxed string "Bank".
					current  =  Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Bank")); pos++;
						return true;
		
					case 2:
						state = 3;
					// Hands out the node passed in at construction unchanged, so the same object
					// appears each time the sequence is walked.
					current  =  closure.var2_create_element_qname; pos++;
						return true;
		
					case 3:
						state = 4;
					// Both element items in states 3 and 4 share the name var3_create_qname. Their
					// contents differ, and here they are the four elements from seq401_seq_.
					current  =  Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq401_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname)); pos++;
						return true;
		
					case 4:
						state = 0;
					// Argument order matters: seq406_join receives var6 before var5, the reverse
					// of the order seq401_seq_ gets them in.
					current  =  Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq406_join(closure.var10_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname)); pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Yields four elements that all share var1_create_qname. Each pairs the common attribute
		/// var2 with one of var3 to var6 through seq402_seq_ to seq405_seq_.
		/// </summary>
		class seq401_seq_ : IEnumerable {
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			public seq401_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new seq401_seq_.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq401_seq_ closure;
				int state = 1;
				public Enumerator(seq401_seq_ closure) { this.closure = closure; }
		
				/// <summary>
				/// States 1 to 4 give the elements in a fixed order; reordering the cases would
				/// change the order of the output elements.
				/// </summary>
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					// The first element's contents end with the text "BankAccountNumber"; the
					// later cases follow the same shape with their own text.
					current  =  Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq402_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)); pos++;
						return true;
		
					case 2:
						state = 3;
					current  =  Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq403_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)); pos++;
						return true;
		
					case 3:
						state = 4;
					current  =  Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq404_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)); pos++;
						return true;
		
					case 4:
						state = 0;
					current  =  Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq405_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)); pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Three items: the two stored nodes in order, then the fixed string "BankAccountNumber".
		/// </summary>
		class seq402_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq402_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new seq402_seq_.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq402_seq_ closure;
				int state = 1;
				public Enumerator(seq402_seq_ closure) { this.closure = closure; }
		
				/// <summary>
				/// After the third item, state 0 falls into default, so the sequence never repeats.
				/// </summary>
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					current  =  closure.var1_create_attribute_qname; pos++;
						return true;
		
					case 2:
						state = 3;
					current  =  closure.var2_create_attribute_qname; pos++;
						return true;
		
					case 3:
						state = 0;
					// A constant string, not read from input, so it is the same every time.
					current  =  "BankAccountNumber"; pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same shape as seq402_seq_, ending with the fixed string "EcsRequired".
		/// </summary>
		class seq403_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq403_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new seq403_seq_.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq403_seq_ closure;
				int state = 1;
				public Enumerator(seq403_seq_ closure) { this.closure = closure; }
		
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					current  =  closure.var1_create_attribute_qname; pos++;
						return true;
		
					case 2:
						state = 3;
					current  =  closure.var2_create_attribute_qname; pos++;
						return true;
		
					case 3:
						state = 0;
					// Fixed text; it is not taken from the input.
					current  =  "EcsRequired"; pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same shape as seq402_seq_, ending with the fixed string "MICRCode".
		/// </summary>
		class seq404_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq404_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new seq404_seq_.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq404_seq_ closure;
				int state = 1;
				public Enumerator(seq404_seq_ closure) { this.closure = closure; }
		
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					current  =  closure.var1_create_attribute_qname; pos++;
						return true;
		
					case 2:
						state = 3;
					current  =  closure.var2_create_attribute_qname; pos++;
						return true;
		
					case 3:
						state = 0;
					// Third and last item; the following call returns false.
					current  =  "MICRCode"; pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
		/// <summary>
		/// Same shape as seq402_seq_, ending with the fixed string "BankAccountType".
		/// </summary>
		class seq405_seq_ : IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq405_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator() { return new seq405_seq_.Enumerator(this); }
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public void Reset() { state = 0; pos = 0;}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				object current;
				int pos;
				seq405_seq_ closure;
				int state = 1;
				public Enumerator(seq405_seq_ closure) { this.closure = closure; }
		
				public bool MoveNext() {
					switch (state)
					{
					case 1:
						state = 2;
					current  =  closure.var1_create_attribute_qname; pos++;
						return true;
		
					case 2:
						state = 3;
					current  =  closure.var2_create_attribute_qname; pos++;
						return true;
		
					case 3:
						state = 0;
					// Last item of the sequence; state 0 makes every further MoveNext return
					// false.
					current  =  "BankAccountType"; pos++;
						return true;
		
					default:
						return false;
					}
				}
				public void Dispose() { }
			}
		}
	}
}
