/*
 * Lazy sequences that filter an input XML tree and build new element content from it. Each class
 * stores its constructor inputs and returns a fresh state-machine enumerator that yields one item
 * per MoveNext call. seq446_filter and seq445_filter form a pipeline: from the first input node,
 * it keeps the ITR4S children whose first Schedule80G child holds a Don50PercentApprReqd element.
 * For one current node, seq436_seq_ yields eight elements in a fixed order, each built by
 * CreateElement from a shared name and one of the child sequences seq437_seq_ to seq444_seq_. Each
 * child sequence yields two attribute nodes and then one value read from the current node, either
 * copied as text or normalised to an integer string. No work happens until a sequence is
 * enumerated, and the filter enumerators dispose the inner enumerators they open.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{

		#region IMFEnumerator (visitor iterator) classes

		private partial class seq436_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so the sequence
			/// can be walked more than once; every enumerator reads the same closure values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine over states 1 to 8, each yielding one element; state 0 means the
			/// sequence is finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq436_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of elements yielded so far; after the eighth element it is 8.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Each call runs the case for the current state, sets the next state before
				/// returning, and yields exactly one element. Trace: call 1 (state 1) yields the
				/// seq437_seq_ element with pos 1, call 8 (state 8) yields the seq444_seq_ element
				/// and sets state 0, and call 9 skips the while loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The element name, the shared attribute
								// var3_create_attribute_qname and the current node var4_current
								// are the same in all eight states. Only the first attribute
								// passed to the child sequence (var2 here, var5 to var11 later)
								// and the field the child sequence reads differ between the eight
								// elements.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq437_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second element: the child sequence reads DoneePAN instead of
								// DoneeWithPanName.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq438_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								// Third element: address line read through the nested
								// AddressDetail/AddrDetail path.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq439_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 4:
							{
								state = 5;
								// Fourth element: city read through AddressDetail.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq440_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 5:
							{
								state = 6;
								// Fifth element: state code read through AddressDetail.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq441_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 6:
							{
								state = 7;
								// Sixth element: pin code, normalised to an integer string by
								// seq442_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq442_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 7:
							{
								state = 8;
								// Seventh element: donation amount, normalised by seq443_seq_.
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq443_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
							case 8:
							{
								// State is set to 0 before the last element is returned, so the
								// following MoveNext call ends the sequence instead of yielding
								// again.
								state = 0;
								this.current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq444_seq_(closure.var11_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				/// <summary>
				/// Holds the last yielded element until the next MoveNext call replaces it.
				/// </summary>
				private object current = null;
				private int pos = 0;
				private seq436_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first element.
				/// </summary>
				private int state = 1;
			}
		}


		/// <summary>
		/// Three-item child content for the first element: two attribute nodes, then the
		/// DoneeWithPanName text of the current node.
		/// </summary>
		private class seq437_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two attribute nodes and the source node; no lookup runs until an
			/// enumerator reaches its third state.
			/// </summary>
			public seq437_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq437_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Yields the first attribute, then the second attribute, then the text value, and
				/// moves to state 0 with the third item. Because of this order, the attributes come
				/// before the text in the content handed to CreateElement.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Filters the current node's children by qualified name
								// DoneeWithPanName, takes the first match, and converts that node
								// to its string value.
								this.current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current = null;
				private int pos = 0;
				private seq437_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Same three-item shape as seq437_seq_, but the text comes from the DoneePAN child of the
		/// current node.
		/// </summary>
		private class seq438_seq_ : System.Collections.IEnumerable
		{
			public seq438_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq438_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Takes the first DoneePAN child only; further DoneePAN children
								// are ignored.
								this.current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current = null;
				private int pos = 0;
				private seq438_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Same shape as seq437_seq_, but the text is read two levels down, through AddressDetail
		/// and then AddrDetail.
		/// </summary>
		private class seq439_seq_ : System.Collections.IEnumerable
		{
			public seq439_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq439_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Inner lookup: takes the first AddressDetail child of the current
								// node. Outer lookup: takes the first AddrDetail child of that
								// node and converts it to a string. If there are several
								// AddressDetail elements, only the first one is used.
								this.current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current = null;
				private int pos = 0;
				private seq439_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Same shape as seq439_seq_, reading CityOrTownOrDistrict under the first AddressDetail.
		/// </summary>
		private class seq440_seq_ : System.Collections.IEnumerable
		{
			public seq440_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq440_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same two-level lookup as the address line: first AddressDetail,
								// then its first CityOrTownOrDistrict.
								this.current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current = null;
				private int pos = 0;
				private seq440_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Same shape as seq439_seq_, reading StateCode under the first AddressDetail.
		/// </summary>
		private class seq441_seq_ : System.Collections.IEnumerable
		{
			public seq441_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq441_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The StateCode text is passed on as a string without numeric
								// conversion.
								this.current = Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current = null;
				private int pos = 0;
				private seq441_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Same shape as seq439_seq_, but the PinCode text under the first AddressDetail is
		/// normalised as a number.
		/// </summary>
		private class seq442_seq_ : System.Collections.IEnumerable
		{
			public seq442_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq442_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Order of conversion: node text, then a decimal, then an integer,
								// then an unsigned long, back to a decimal, and finally a string.
								// Example: the text "560001" parses to 560001 and comes out as
								// "560001". The integer step ensures the output string has no
								// fraction digits.
								this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current = null;
				private int pos = 0;
				private seq442_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Same three-item shape, with the text taken from the current node's first DonationAmt
		/// child and normalised as a number.
		/// </summary>
		private class seq443_seq_ : System.Collections.IEnumerable
		{
			public seq443_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq443_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same numeric pipeline as the pin code, read directly from the
								// current node's children. A value such as "1500" comes out as
								// "1500". A fractional amount is reduced to an integer before it
								// is formatted back to a string.
								this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current = null;
				private int pos = 0;
				private seq443_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Same three-item shape, with the text taken from the current node's first
		/// EligibleDonationAmt child and normalised as a number.
		/// </summary>
		private class seq444_seq_ : System.Collections.IEnumerable
		{
			public seq444_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq444_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								this.current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Same numeric normalisation as DonationAmt, so both amounts
								// appear in the same integer form.
								this.current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								++pos;
								return true;
							}
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

				private object current = null;
				private int pos = 0;
				private seq444_seq_ closure;
				private int state = 1;
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		}


		/// <summary>
		/// Keeps the items from seq446_filter whose first Schedule80G child contains at least one
		/// Don50PercentApprReqd element.
		/// </summary>
		private class seq445_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input is passed unchanged to seq446_filter; this class adds only the second
			/// condition.
			/// </summary>
			public seq445_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq445_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				/// <summary>
				/// Lazy filter: each call pulls items from the inner enumerator until one matches,
				/// yields it, and keeps its place for the next call. State 1 opens the inner
				/// enumerator, state 2 scans, state 3 releases it and ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// The inner enumerator is created on the first MoveNext rather than in
							// the constructor, so nothing is read until enumeration begins.
							var2_filter = new seq446_filter(closure.var1_filter_elements_qname).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								// State stays 2 while scanning, so a later call resumes the loop
								// at the next inner item.
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// seq446_filter has already kept only items with a Schedule80G
								// child, so First here takes an existing Schedule80G. The item
								// passes when that element has at least one Don50PercentApprReqd
								// child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// The original item is yielded, not the Schedule80G or
									// Don50PercentApprReqd node, so later steps work from the same
									// element that seq446_filter produced.
									current = var2_filter.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							state = 0;
							// The inner enumerator is disposed as soon as it runs out, and the
							// field is cleared so the enumerator keeps no reference to it.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a consumer that stops before the end, so the inner enumerator is still
				/// disposed.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}

				private object current = null;
				private int pos = 0;
				private seq445_filter closure;
				/// <summary>
				/// Enumerator over seq446_filter's output; it is owned by this enumerator between
				/// its creation in state 1 and its disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		/// <summary>
		/// First stage of the filter pipeline: the ITR4S children of the first input item that have
		/// a Schedule80G child.
		/// </summary>
		private class seq446_filter : System.Collections.IEnumerable
		{
			public seq446_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq446_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (state != 0)
					{
						if (state == 1)
						{
							state = 2;
							// Only the first item of the input sequence is used; its ITR4S
							// children in the ITR4S namespace are enumerated lazily.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S", "http://incometaxindiaefiling.gov.in/ITR4S"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						if (state == 2)
						{
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Keeps the children that have at least one Schedule80G element;
								// the others are skipped without being yielded.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// Yields the ITR4S element itself, which seq445_filter then
									// tests for the Don50PercentApprReqd condition.
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								state = 2;
							}
						}
						if (state == 3)
						{
							state = 0;
							// Releases the child enumerator once it is exhausted, before returning
							// false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the child enumerator when enumeration is abandoned early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}

				private object current = null;
				private int pos = 0;
				private seq446_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}

			private System.Collections.IEnumerable var1_filter_elements_qname;
		}


		private partial class seq447_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores three qualified names, one element node, ten attribute nodes and the current
			/// node. These values are held as fields and read through the closure reference of each
			/// enumerator created by GetEnumerator.
			/// </summary>
			public seq447_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current)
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
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the join sequence, so every enumerator sees the values
				/// passed to its constructor.
				/// </summary>
				public Enumerator(seq447_join closure)
				{
					this.closure = closure;
				}

				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				private object current = null;
				private int pos = 0;
				private seq447_join closure;
				/// <summary>
				/// Enumerator field owned by this enumerator; its name follows the naming of the
				/// filter-elements enumerators above.
				/// </summary>
				private System.Collections.IEnumerator var16_filter_elements_qname;
				/// <summary>
				/// Starts at 1, as in the other enumerators in this file.
				/// </summary>
				private int state = 1;
			}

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
			private Altova.Mapforce.IMFNode var15_current;
		}


		#endregion
	} // end class MappingMapToExcel_file_4S
} // namespace XmlToDataSet
