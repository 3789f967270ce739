/*
 * Reads values out of an XML tax-return document as lazy enumerators, each a small state machine
 * driven by MoveNext. The filter classes take the first node of a source sequence and yield each
 * ITR5 child of it that has at least one PARTA_OI child. The sequence classes yield exactly three
 * items from a current node: a node passed in, a new attribute with the value "n", and a string.
 * That string is a whole number read from one element below PARTA_OI. Constructor arguments are
 * stored in the outer object and read only when MoveNext runs. Each enumerator tracks its progress
 * in its own state and pos fields, and state 0 always means finished.
 */
namespace XmlToDataSet {
	using global::System;
	using global::System.Text;
	using global::System.Data;
	using global::System.Data.SqlTypes;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.IO;
	using global::System.Xml;
	using global::System.Xml.XPath;
	using global::System.Xml.Xsl;
	using global::System.Xml.Schema;
	using global::Altova;
	using global::Altova.Mapforce;

	public partial class MappingMapToExcel_file_5 : global::Altova.TraceProvider {
		///<summary>
		///variable name: ProformaCreditsDue, XPath: for-each/sequence/ProformaCreditsDue
		///</summary>
		private partial class seq2223_seq_ : global::System.Collections.IEnumerable {
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				/// <summary>
				/// Setting state to 0 moves the enumerator into its finished state rather than back
				/// to the start, so the next MoveNext returns false. To read the sequence again,
				/// get a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far. It reads 1, 2 and 3 after the three successful
				/// MoveNext calls, and Reset sets it back to 0.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Holds the last item yielded. Before the first successful MoveNext it is the
				/// field default, null.
				/// </summary>
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Each case sets the next state before it returns, so one call moves one step:
				/// state 1 yields the stored node, state 2 the attribute and state 3 the number,
				/// and then state is 0. Every case returns, so the loop body runs at most once per
				/// call. After the third item, the loop is skipped and the call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// The first item is the node stored when the outer object was
								// built, passed through unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// A fresh attribute is built on every pass through this state,
								// named by the stored QName and holding the boxed string "n".
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Steps down from the current node to its first PARTA_OI child,
								// then that element's first NoCredToPLAmt child, then its first
								// ProformaCreditsDue child. Later siblings at any level are
								// ignored. The element text is parsed as a decimal, cut to an
								// integer, sent through unsigned long and back to decimal, and
								// then written out from a double. For example, text "2500" keeps
								// the value 2500 at every step. With "1234.75", the integer step
								// leaves no fraction. A negative amount has no value at the
								// unsigned step.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ProformaCreditsDue", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					// This is reached only when MoveNext is called with state already 0, after the
					// last item or after Reset.
					return false;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		///<summary>
		///variable name: PARTA_OI, XPath: for-each/sequence/PARTA_OI
		///</summary>
		private class seq2224_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// The source sequence. Only its first item is used, as the parent whose ITR5 children
			/// are scanned.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the sequence without reading it. Nothing is evaluated until an enumerator's
			/// MoveNext runs.
			/// </summary>
			public seq2224_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns an enumerator with its own state, so two loops over the same
			/// filter do not share progress.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2224_filter.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2224_filter closure;
				/// <summary>
				/// The enumerator over the ITR5 children. It is created on the first MoveNext and
				/// kept across calls so that the scan resumes where it stopped.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// A new enumerator starts at state 1, which builds the inner enumerator. Reset's
				/// state 0 skips this and ends the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2224_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// State 1 runs once to open the scan. State 2 advances the inner enumerator until
				/// it finds an ITR5 child with a PARTA_OI child, yields that child, and returns
				/// true. When the children run out, state 3 releases the inner enumerator and
				/// returns false. For example, if the parent has three ITR5 children and only the
				/// second contains PARTA_OI, the calls return true (Position 1) and then false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Only the first node of the stored sequence is used as the
								// parent. ITR5 is matched by local name and namespace together, so
								// an ITR5 element in another namespace is not selected.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							// Falls straight into the scan, so the first MoveNext call can already
							// yield a match.
							goto case 2;
							case 2:
							{
								while (true) {
									// State is set back to 2 on every pass, so a call that
									// returned a match resumes the scan at the next child.
									state = 2;
									// When the children are exhausted, control jumps to the
									// cleanup state in the same call.
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// A child qualifies when it has one or more PARTA_OI children
									// in the value namespace. Any number of them counts as a
									// single match.
									if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
								}
								// The ITR5 element itself is yielded, not its PARTA_OI child.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								// State is set to 0 before the inner enumerator is released, so
								// later calls return false without touching it.
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					// This is reached only when MoveNext is entered with state 0.
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator when a loop stops early. Nulling the field means a
				/// second Dispose, or the cleanup state, does not release the same object again.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		///<summary>
		///variable name: PrevYrEscalClaim, XPath: for-each/sequence/PrevYrEscalClaim
		///</summary>
		private class seq2225_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// The node yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute created as the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the PARTA_OI path is read for the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures the three values. The numeric read in state 3 happens later, during
			/// enumeration, so it reflects the node's content at that time.
			/// </summary>
			public seq2225_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2225_seq_.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2225_seq_ closure;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2225_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Produces the same three-step sequence as the other sequence classes: the stored
				/// node, a new "n" attribute, then the number. Only the element read in state 3
				/// differs.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads PrevYrEscalClaim under the first NoCredToPLAmt under the
								// first PARTA_OI. The value is truncated to a whole number by the
								// integer step before the unsigned and double steps. For example,
								// "700" comes out as the text of 700.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PrevYrEscalClaim", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// This enumerator has no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		///<summary>
		///variable name: PARTA_OI, XPath: for-each/sequence/PARTA_OI
		///</summary>
		private class seq2226_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// The source sequence. Its first item is the parent of the ITR5 elements tested below.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2226_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2226_filter.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2226_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2226_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Scans ITR5 children lazily and returns each one that contains PARTA_OI. Scanning
				/// stops at the first match per call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Opens the scan on the first node of the stored sequence. This
								// runs only once per enumerator.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// The test needs only the existence of PARTA_OI. Its content
									// is not checked, so a PARTA_OI element with no values still
									// qualifies.
									if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the partly used child enumerator and clears the field, so cleanup
				/// cannot repeat on the same object.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		///<summary>
		///variable name: OthItemInc, XPath: for-each/sequence/OthItemInc
		///</summary>
		private class seq2227_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// The node yielded first.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2227_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2227_seq_.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2227_seq_ closure;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2227_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Yields three items in fixed order: the stored node, a new attribute, then the
				/// amount read in state 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads OthItemInc under the first NoCredToPLAmt under the first
								// PARTA_OI. Any second OthItemInc element is ignored because only
								// the first match at each level is taken.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthItemInc", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// There is nothing to release, since no inner enumerator is held.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		///<summary>
		///variable name: PARTA_OI, XPath: for-each/sequence/PARTA_OI
		///</summary>
		private class seq2228_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// The sequence whose first item is the parent scanned for ITR5 elements.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2228_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2228_filter.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2228_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2228_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// This is the same filter as the other classes: it yields each ITR5 child of the
				/// first source node that has a PARTA_OI child, one per call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// The ITR5 and PARTA_OI names are in different namespaces. Each
								// name must match both parts.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Non-matching children are skipped inside the loop without
									// returning, so Position counts only the elements that
									// matched.
									if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// This call is needed when a consumer stops before MoveNext returns false, because
				/// only state 3 releases the inner enumerator otherwise.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		///<summary>
		///variable name: CapReceipt, XPath: for-each/sequence/CapReceipt
		///</summary>
		private class seq2229_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// The node yielded as the first of the three items.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2229_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2229_seq_.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2229_seq_ closure;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2229_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Steps through states 1, 2 and 3, yielding one item per call, then returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads CapReceipt under the first NoCredToPLAmt under the first
								// PARTA_OI, then converts it through the decimal, integer,
								// unsigned, decimal and double steps to text. For example, "0"
								// stays 0 throughout.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CapReceipt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		///<summary>
		///variable name: PARTA_OI, XPath: for-each/sequence/PARTA_OI
		///</summary>
		private class seq2230_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// The source sequence. It is not enumerated beyond its first item.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2230_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2230_filter.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2230_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2230_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// This is the same ITR5 filter state machine as the other filter classes.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Takes the first node of the source sequence and opens an
								// enumerator over its ITR5 children.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// A child is kept only if one or more PARTA_OI children exist.
									// Otherwise the loop moves on to the next child.
									if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if enumeration ends before cleanup runs.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		///<summary>
		///variable name: TotNoCredToPLAmt, XPath: for-each/sequence/TotNoCredToPLAmt
		///</summary>
		private class seq2231_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// The node yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2231_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2231_seq_.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2231_seq_ closure;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2231_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Yields the stored node, a new "n" attribute, and then the total read in state 3.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Reads TotNoCredToPLAmt under the first NoCredToPLAmt under the
								// first PARTA_OI. The value passes through the unsigned step, so
								// only non-negative whole amounts keep their value. For example,
								// "15000" comes out as the text of 15000.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("TotNoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("NoCredToPLAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		///<summary>
		///variable name: PARTA_OI, XPath: for-each/sequence/PARTA_OI
		///</summary>
		private class seq2232_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// The sequence whose first node is the parent for the ITR5 scan.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2232_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2232_filter.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2232_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2232_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// Yields ITR5 elements containing PARTA_OI, one per call, then cleans up and
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								// Opens the scan once. State 2 is set first, so re-entry skips
								// this step.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}
							goto case 2;
							case 2:
							{
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// This is the same existence test on PARTA_OI as the other
									// filters. The first qualifying child ends the inner loop.
									if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;
									}
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator and clears the field.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		///<summary>
		///variable name: StkInsurPrem, XPath: for-each/sequence/StkInsurPrem
		///</summary>
		private class seq2233_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// The node yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2233_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2233_seq_.Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2233_seq_ closure;
				
				private int state = 1;
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2233_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position {
					get {
						return pos;
					}
				}
				public global::System.Object Current {
					get {
						return current;
					}
				}
				/// <summary>
				/// This is the same three-state sequence as the other sequence classes.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// Unlike the other sequence classes, this path runs through
								// AmtDisallUs36 rather than NoCredToPLAmt. It reads StkInsurPrem
								// under the first AmtDisallUs36 under the first PARTA_OI. The
								// value becomes a whole number before the unsigned and double
								// steps. For example, "320" comes out as the text of 320.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("StkInsurPrem", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}
				public void Dispose() {
				}
			}
		}
		
		///<summary>
		///variable name: PARTA_OI, XPath: for-each/sequence/PARTA_OI
		///</summary>
		private partial class seq2234_filter : global::System.Collections.IEnumerable {
			/// <summary>
			/// The source sequence. Its first item is the parent whose ITR5 children are tested.
			/// </summary>
			private global::System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the sequence. No reading happens until enumeration starts.
			/// </summary>
			public seq2234_filter(global::System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator with its own state for each call.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new global::XmlToDataSet.MappingMapToExcel_file_5.seq2234_filter.Enumerator(this);
			}
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator, global::System.Collections.IEnumerator, global::System.IDisposable {
				private global::System.Object current;
				private int pos;
				private global::XmlToDataSet.MappingMapToExcel_file_5.seq2234_filter closure;
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// A new enumerator starts at state 1. State 0 is the finished state.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Keeps the outer object so that the source sequence can be read when enumeration
				/// runs.
				/// </summary>
				public Enumerator(global::XmlToDataSet.MappingMapToExcel_file_5.seq2234_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Setting state to 0 puts the enumerator into its finished state rather than
				/// restarting it.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// The number of matching ITR5 elements yielded so far.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// The last ITR5 element yielded. It is null until a match is returned.
				/// </summary>
				public global::System.Object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
