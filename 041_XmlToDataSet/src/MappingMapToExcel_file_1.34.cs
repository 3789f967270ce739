/*
 * Turns one source node into a fixed row of eight output elements, and separately selects ITR1
 * records by their Schedule80G content. seq354_seq_ yields the eight elements in a set order. Each
 * element's content comes from one of seq355_seq_ to seq362_seq_, which yield two attribute nodes
 * and then one value read from the current node. seq364_filter keeps ITR1 children of the first
 * input node that hold a Schedule80G, and seq363_filter keeps those whose first Schedule80G holds
 * Don100PercentApprReqd. Every enumerator is a lazy state machine that does one step per MoveNext
 * and records where to resume.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Data.OleDb;
using Altova.Mapforce;
using XEX = System.Xml.Xsl.XslCompiledTransform;

namespace XmlToDataSet
{
	/// <summary>
	/// Built-in Mapping Code
	/// </summary>
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{		// mapping code constructs 

		private partial class seq354_seq_ : IEnumerable {
			/// <summary>
			/// Yields eight created elements, one per MoveNext, all named by
			/// closure.var1_create_qname. Every step reads its attribute nodes and source node from
			/// the same enclosing seq354_seq_ instance, so all eight describe the same
			/// var4_current.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// The element produced by the last successful MoveNext; Current returns it until
				/// the next step replaces it.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of elements yielded so far: 1 after the first call and 8 after the last
				/// one. Position exposes it.
				/// </summary>
				private int pos;
				/// <summary>
				/// The seq354_seq_ instance that supplies the element name, attribute nodes and
				/// source node. Every step only reads from it.
				/// </summary>
				private MappingMapToExcel_file_1.seq354_seq_ closure;
				/// <summary>
				/// The next step to run: 1 before the first call, 2 to 8 between calls, and 0 once
				/// all eight elements are out.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_1.seq354_seq_ closure) {
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				/// <summary>
				/// State 0 is the finished state, so after Reset MoveNext returns false instead of
				/// starting over. pos goes back to 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// The number of items handed out so far, not an index into any source collection.
				/// </summary>
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each case stores the next state before returning true, so the following call
				/// resumes at the next element. Every case returns, so the while loop only runs
				/// through to false when state is already 0. A ninth call and any later call return
				/// false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							// First element: the donee-name content from seq355_seq_, with var2 as
							// its own attribute. var3 is passed as the second attribute here and
							// to all seven later elements.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq355_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos++;
							return true;
						}

						case 2: {
							this.state = 3;
							// Second element: PAN content from seq356_seq_, paired with var5.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq356_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos++;
							return true;
						}

						case 3: {
							this.state = 4;
							// Third element: address-line content from seq357_seq_, paired with
							// var6.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq357_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos++;
							return true;
						}

						case 4: {
							this.state = 5;
							// Fourth element: city content from seq358_seq_, paired with var7.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq358_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos++;
							return true;
						}

						case 5: {
							this.state = 6;
							// Fifth element: state-code content from seq359_seq_, paired with
							// var8.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq359_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos++;
							return true;
						}

						case 6: {
							this.state = 7;
							// Sixth element: pin-code content from seq360_seq_, paired with var9.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq360_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos++;
							return true;
						}

						case 7: {
							this.state = 8;
							// Seventh element: donation-amount content from seq361_seq_, paired
							// with var10.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq361_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos++;
							return true;
						}

						case 8: {
							// The last step sets state to 0 before yielding, so the next call
							// skips the loop and returns false.
							this.state = 0;
							// Eighth element: eligible-amount content from seq362_seq_, paired
							// with var11.
							this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_1.seq362_seq_(closure.var11_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							this.pos++;
							return true;
						}
						}
					}
					// Reached only when state is 0 on entry, that is after the eighth element or
					// after Reset.
					return false;
				}
				
				#endregion
				
				#region IDisposable Members
				
				public void Dispose() {
				}
				
				#endregion
			}
		}

		/// <summary>
		/// Content for the donee-name element: the two attribute nodes as given, then the text of
		/// the first DoneeWithPanName child of var3_current in the master namespace. The
		/// constructor only stores its arguments; the lookup happens during enumeration.
		/// </summary>
		private class seq355_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node the value is read from. seq354_seq_ passes this same node to all eight
			/// content sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq355_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq355_seq_ closure;
				/// <summary>
				/// 1 yields the first attribute, 2 the second attribute and 3 the text value; 0
				/// means done.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq355_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// State 0 makes MoveNext return false from here on, as in the seq354_seq_
				/// enumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly three items in a fixed order: attribute var1, attribute var2,
				/// then the looked-up value. A fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 2: {
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 3: {
							this.state = 0;
							// Filters var3_current for DoneeWithPanName elements in the master
							// namespace, takes the first one and converts that node to its string
							// form. This lookup runs only when the third step is reached.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)));
							this.pos++;
							return true;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}

				#endregion
			}
		}

		/// <summary>
		/// Same three-item pattern as seq355_seq_, but the value is the first DoneePAN element
		/// under the current node.
		/// </summary>
		private class seq356_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq356_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq356_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq356_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 2: {
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 3: {
							this.state = 0;
							// The text of the first DoneePAN match is returned as is, with no
							// numeric conversion.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current)));
							this.pos++;
							return true;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}

		/// <summary>
		/// Same three-item pattern, but the value comes from two levels down: the first
		/// AddressDetail under the current node, then the first AddrDetail under that.
		/// </summary>
		private class seq357_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq357_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq357_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq357_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 2: {
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 3: {
							this.state = 0;
							// Because of the inner First, only the first AddressDetail is
							// consulted even when several exist. seq358_seq_ to seq360_seq_ repeat
							// this same AddressDetail lookup for their own fields.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
							this.pos++;
							return true;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}

		/// <summary>
		/// Same pattern; the value is CityOrTownOrDistrict under the first AddressDetail of the
		/// current node.
		/// </summary>
		private class seq358_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq358_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq358_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq358_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 2: {
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 3: {
							this.state = 0;
							// The nested lookup matches the one in seq357_seq_; only the inner
							// element name differs.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
							this.pos++;
							return true;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}

		/// <summary>
		/// Same pattern; the value is StateCode under the first AddressDetail of the current node.
		/// </summary>
		private class seq359_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq359_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq359_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq359_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 2: {
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 3: {
							this.state = 0;
							// StateCode is returned as plain node text, unlike PinCode, which goes
							// through numeric conversions.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
							this.pos++;
							return true;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}

		/// <summary>
		/// Same pattern; the value is PinCode under the first AddressDetail, returned as text
		/// produced from a number rather than the raw node text.
		/// </summary>
		private class seq360_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq360_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq360_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq360_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 2: {
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 3: {
							this.state = 0;
							// The node text is parsed as a decimal, converted to an integer, then
							// to an unsigned long, back to a decimal, and finally formatted as a
							// string. For node text 123456 every step keeps the value 123456, and
							// the element receives the text 123456.
							this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail","http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))))))));
							this.pos++;
							return true;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}

		/// <summary>
		/// Same three-item pattern; the value is DonationAmt, read directly under the current node
		/// and passed through the same numeric chain as PinCode.
		/// </summary>
		private class seq361_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq361_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq361_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq361_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 2: {
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 3: {
							this.state = 0;
							// Unlike the address fields, DonationAmt is searched directly under
							// var3_current rather than under AddressDetail. For example, text 5000
							// is parsed to 5000 and written back as 5000.
							this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt","http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))))));
							this.pos++;
							return true;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose() {
				}

				#endregion
			}
		}

		/// <summary>
		/// Same three-item pattern; the value is EligibleDonationAmt, read directly under the
		/// current node through the numeric chain.
		/// </summary>
		private class seq362_seq_ : IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq362_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq362_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq362_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 2: {
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							this.pos++;
							return true;
						}
						case 3: {
							this.state = 0;
							// Uses the same conversion as DonationAmt: text 2500 parses to 2500
							// and is written back as 2500.
							this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt","http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))))));
							this.pos++;
							return true;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}

				#endregion
			}
		}

		/// <summary>
		/// The second filtering stage over the same input as seq364_filter. It passes on only the
		/// ITR1 records whose first Schedule80G has at least one Don100PercentApprReqd element,
		/// keeping the order in which seq364_filter yields them.
		/// </summary>
		private class seq363_filter : IEnumerable {
			/// <summary>
			/// The input sequence, handed unchanged to seq364_filter, which examines only its first
			/// item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq363_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq363_filter closure;
				/// <summary>
				/// Enumerator over seq364_filter's output. It is kept across MoveNext calls so that
				/// scanning resumes after the last record yielded.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 builds the inner enumerator, 2 scans it, 3 releases it, and 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq363_filter closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Case 1 builds the inner enumerator and continues straight into case 2 in the
				/// same call. Case 2 leaves state at 2, so the next call resumes the inner loop.
				/// When the inner sequence runs out, case 2 moves to 3, which releases the inner
				/// enumerator and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							var2_filter = new MappingMapToExcel_file_1.seq364_filter(closure.var1_filter_elements_qname).GetEnumerator();
							continue;
						}

						case 2: {
							this.state = 2;
							while (var2_filter.MoveNext()) {
								// Takes the first Schedule80G of the candidate ITR1 and checks
								// that it has any Don100PercentApprReqd element; later Schedule80G
								// elements are not examined. A candidate that fails the check is
								// skipped, and the loop tries the next one within the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current))))) {
									this.current = var2_filter.Current;
									this.pos++;
									return true;
								}
							}
							this.state = 3;
							continue;
						}

						case 3: {
							this.state = 0;
							// Releasing here frees the inner enumerator as soon as the sequence is
							// fully walked, without waiting for Dispose. State 0 then makes later
							// calls return false at once.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Covers a caller that stops early: it releases the inner enumerator that case 3
				/// would otherwise have released.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion
			}
		}

		/// <summary>
		/// The first filtering stage. It takes the first item of the input sequence and yields each
		/// of its ITR1 elements (ITR1 namespace) that has at least one Schedule80G element in the
		/// master namespace.
		/// </summary>
		private class seq364_filter : IEnumerable {
			/// <summary>
			/// The input sequence. Only its first item is examined; any further items are ignored.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;

			public seq364_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq364_filter closure;
				/// <summary>
				/// Enumerator over the candidate ITR1 elements. It is created on the first MoveNext
				/// and kept until the scan ends or Dispose is called.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq364_filter closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Uses the same state layout as seq363_filter: 1 builds the candidate enumerator,
				/// 2 scans it and yields matches, 3 releases it and ends.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1: {
							this.state = 2;
							// The lookup runs on the first MoveNext, not in the constructor, so a
							// filter that is never enumerated never reads its input.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1","http://incometaxindiaefiling.gov.in/ITR1"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							continue;
						}

						case 2: {
							this.state = 2;
							while (var2_filter_elements_qname.MoveNext()) {
								// Only the existence of a Schedule80G element matters; one or
								// several count the same.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									this.current = var2_filter_elements_qname.Current;
									this.pos++;
									return true;
								}
							}
							this.state = 3;
							continue;
						}

						case 3: {
							this.state = 0;
							// The candidate enumerator is released as soon as it is exhausted, and
							// the state is set to 0 so later calls return false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Releases the candidate enumerator when enumeration is abandoned before case 3
				/// runs.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}

		private partial class seq365_join : IEnumerable {
			/// <summary>
			/// Inputs for the join stage, stored unchanged by the constructor: three names (var1,
			/// var3, var4), one created element (var2), ten attribute nodes (var5 to var14) and the
			/// context node var15_current.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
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
			/// <summary>
			/// The context node from which the join stage reads its source data.
			/// </summary>
			private Altova.Mapforce.IMFNode var15_current;

			public seq365_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current) {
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
				this.var15_current = var15_current;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, sharing this instance's
			/// fields.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator {
				private object current;
				private int pos;
				private MappingMapToExcel_file_1.seq365_join closure;
				/// <summary>
				/// Inner enumerator held across MoveNext calls, in the same role as var2_filter in
				/// the filter classes.
				/// </summary>
				private IEnumerator var16_filter_elements_qname;
				/// <summary>
				/// Starts at 1; 0 means the enumerator is finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_1.seq365_join closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Clears only state and pos, which leaves the enumerator in its finished state, as
				/// in the other enumerators here.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion
			}
		}
	}
}
