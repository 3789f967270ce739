/*
 * Builds lazily evaluated sequences of XML nodes and text values that supply content for elements
 * created in the mapping's output. Each nested class keeps its inputs in fields, and its
 * GetEnumerator returns a fresh Enumerator that runs an integer state machine: MoveNext steps
 * through cases until one stores an item in current and returns true, or state reaches 0 and it
 * returns false. The seqNNN_seq_ enumerators yield three items: two prepared attribute nodes, then
 * the text of a child element found under a captured node. seq505_filter and seq504_filter
 * together select ITR4 elements that hold a Schedule80G child with a Don50PercentApprReqd child,
 * and seq506_join emits an attribute, a prepared element, a header element and then one element
 * per DoneeWithPan entry. Values are computed only when MoveNext reaches them, so the captured
 * nodes must stay readable for the whole enumeration.
 */
using Altova;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq496_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Every call makes a new enumerator that starts at state 1, so the sequence can be
				// walked more than once, and each walk reads the captured fields again.
				return new seq496_seq_.Enumerator(this);
			}

			/// <summary>
			/// States 1 and 2 yield the two stored attribute nodes unchanged, and state 3 yields a
			/// string and sets state 0, so one pass produces exactly three items in that fixed
			/// order.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest successful MoveNext; it stays null until
				/// the first call returns true.
				/// </summary>
				private object current = null;
				/// <summary>
				/// 1 is the starting state and 0 means finished; once it is 0 the loop in MoveNext
				/// is skipped and the call returns false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts items produced so far, so Position reads 1 after the first item, 2 after
				/// the second and 3 after the last.
				/// </summary>
				private int pos = 0;
				private seq496_seq_ closure;

				public Enumerator(seq496_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// The while/switch pair lets a case either return an item at once or change state
				/// and loop on; in this enumerator every live case returns, so each call advances
				/// by exactly one item.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Takes the children of var3_current named DoneeWithPanName in the
								// master namespace, keeps only the first match and turns that node
								// into its text; any later matches are ignored.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DoneeWithPanName","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)));
								pos++;
								return true;

						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Same three-item shape as the sequence above; only the element read for the third item
		/// differs.
		/// </summary>
		private class seq497_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded as the first item exactly as passed in, with no copy or conversion.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose child elements are searched for the third item; it is read only when
			/// MoveNext reaches state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the references; nothing is looked up or converted until an enumerator is
			/// created and advanced.
			/// </summary>
			public seq497_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq497_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq497_seq_ closure;

				public Enumerator(seq497_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// The third item is the text of the first DoneePAN child of
								// var3_current; other DoneePAN children do not affect the result.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DoneePAN","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)));
								pos++;
								return true;

						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Three items like the sequences above, but the third item is read two levels down, inside
		/// the address block.
		/// </summary>
		private class seq498_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Expected to contain an AddressDetail child; the lookup in state 3 starts from this
			/// node.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq498_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq498_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq498_seq_ closure;

				public Enumerator(seq498_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Picks the first AddressDetail child, then the first AddrDetail
								// inside it, and takes that node's text. For example, a node
								// holding AddressDetail with AddrDetail text "12 Main Rd" gives
								// "12 Main Rd", and a second AddressDetail is never examined. Both
								// names must be in the master namespace to match.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddrDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddressDetail","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
								pos++;
								return true;

						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Same two-level address lookup as the previous sequence, ending at a different child
		/// element.
		/// </summary>
		private class seq499_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq499_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq499_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq499_seq_ closure;

				public Enumerator(seq499_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Text of the first CityOrTownOrDistrict inside the first
								// AddressDetail of var3_current.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CityOrTownOrDistrict","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddressDetail","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
								pos++;
								return true;

						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Same two-level address lookup, ending at the state code element.
		/// </summary>
		private class seq500_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq500_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq500_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq500_seq_ closure;

				public Enumerator(seq500_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Text of the first StateCode inside the first AddressDetail; it
								// is passed on as text without any numeric conversion.
								current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("StateCode","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddressDetail","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))));
								pos++;
								return true;

						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Same address lookup, but the third item goes through a chain of numeric conversions
		/// before it is turned back into text.
		/// </summary>
		private class seq501_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq501_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq501_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq501_seq_ closure;

				public Enumerator(seq501_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Reads the first PinCode inside the first AddressDetail, parses
								// its text as a decimal, converts it to an integer and then to an
								// unsigned long, widens that back to decimal and formats it as a
								// string. The output text therefore comes from the unsigned long
								// value rather than from the raw node text.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PinCode","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AddressDetail","http://incometaxindiaefiling.gov.in/master"),closure.var3_current))))))))));
								pos++;
								return true;

						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// The third item is the amount held directly under var3_current, with no address step in
		/// between.
		/// </summary>
		private class seq502_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq502_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq502_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq502_seq_ closure;

				public Enumerator(seq502_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Parses the first DonationAmt child's text as a decimal, narrows
								// it through integer and unsigned long, widens it back to decimal,
								// then converts it to double before formatting. The last step uses
								// double formatting, not the decimal formatting used for the pin
								// code.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("DonationAmt","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))));
								pos++;
								return true;

						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Same three-item shape and numeric chain as the donation amount sequence, applied to
		/// another amount element.
		/// </summary>
		private class seq503_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq503_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq503_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq503_seq_ closure;

				public Enumerator(seq503_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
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
								// Uses the same conversions as the DonationAmt item, so the two
								// amounts are produced in the same format.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("EligibleDonationAmt","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))));
								pos++;
								return true;

						}
					}

					return false;
				}

				public void Dispose()
				{
				}
			}

		}
		/// <summary>
		/// Yields the nodes from seq505_filter whose first Schedule80G child contains at least one
		/// Don50PercentApprReqd child; nodes that fail the test are skipped.
		/// </summary>
		private class seq504_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The source handed unchanged to seq505_filter; only its first item is used there.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq504_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq504_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq504_filter closure;
				/// <summary>
				/// Inner enumerator over the seq505_filter results; it is created in state 1 so
				/// that each enumeration starts from the beginning of the source.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				public Enumerator(seq504_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// State 1 only sets things up and loops on without producing an item; state 2
				/// resumes the inner loop where the previous call stopped; state 3 releases the
				/// inner enumerator and ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Building the inner filter here rather than in the constructor
								// delays every lookup until the first MoveNext.
								var2_filter = new seq505_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Returning from inside this loop keeps state at 2, so the next
								// MoveNext continues with the next inner item instead of starting
								// over.
								while (var2_filter.MoveNext())
								{
									// Tests the first Schedule80G child only; a node whose first
									// Schedule80G has no Don50PercentApprReqd child is dropped
									// even if a later Schedule80G has one.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Don50PercentApprReqd","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// Reached only when the inner enumerator is exhausted; the cleanup
								// runs on the next loop turn within this same call.
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner enumerator as soon as the data runs out, so
								// resources are freed even if the caller never calls Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Covers callers that stop early: the inner enumerator is released even when state
				/// 3 was never reached.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}

		}
		/// <summary>
		/// Yields the ITR4 elements, in the ITR4 namespace, directly under the first item of its
		/// source, keeping only those that have at least one Schedule80G child.
		/// </summary>
		private class seq505_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq505_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq505_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq505_filter closure;
				/// <summary>
				/// Walks the ITR4 children found in state 1, and is kept across calls so that
				/// filtering resumes where it stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				public Enumerator(seq505_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the source is searched; any further items
								// it holds are never examined.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4","http://incometaxindiaefiling.gov.in/ITR4"),(Altova.Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// An existence test only: how many Schedule80G children there
									// are, or what they contain, does not matter here.
									if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							// Same end-of-sequence cleanup as the outer filter: release, set to
							// null, return false, and leave state at 0 so later calls also return
							// false.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}

		}
		/// <summary>
		/// Produces the children for one output element: an attribute with a fixed value, a
		/// prepared element, a header element built from seq507_seq_, then one element per
		/// DoneeWithPan found in the source.
		/// </summary>
		private class seq506_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// QName for the attribute created in state 1, which always gets the value "80G50R".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// The same element name is used for the header element and for every per-donee
			/// element, so they appear as siblings of one kind.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// Source node from which the Schedule80G, Don50PercentApprReqd and DoneeWithPan path
			/// is followed in state 4.
			/// </summary>
			private Altova.Mapforce.IMFNode var15_current;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;

			public seq506_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname)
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
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_current = var15_current;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq506_join.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int state = 1;
				private int pos = 0;
				private seq506_join closure;
				/// <summary>
				/// Per-enumeration cursor over the DoneeWithPan elements; it sits on the enumerator
				/// rather than the closure so that each walk has its own position.
				/// </summary>
				private System.Collections.IEnumerator var16_filter_elements_qname;

				public Enumerator(seq506_join closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// States 1 to 3 each yield one fixed item, state 4 sets up the donee list without
				/// yielding, state 5 yields once per donee, and state 6 releases the list and ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// A new attribute is created on every enumeration, so walking the
								// sequence twice yields two separate attribute nodes.
								current = Functions.Core.CreateAttribute(closure.var1_create_qname,Functions.Core.Box("80G50R"));
								pos++;
								return true;

							case 2:
								state = 3;
								// Yielded as passed in, between the fixed attribute and the header
								// element.
								current = closure.var2_create_element_qname;
								pos++;
								return true;

							case 3:
								state = 4;
								// The header element's content is a seq507_seq_ built from the
								// QName and ten of the stored nodes; those children are produced
								// only when that content is enumerated.
								current = Functions.Core.CreateElement(closure.var3_create_qname,new seq507_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_element_qname,closure.var11_create_element_qname,closure.var12_create_element_qname,closure.var13_create_attribute_qname,closure.var14_create_attribute_qname));
								pos++;
								return true;

							case 4:
								state = 5;
								// Follows the first Schedule80G, then its first
								// Don50PercentApprReqd, then enumerates every DoneeWithPan under
								// it. If there are none, state 5 goes straight to cleanup and only
								// the first three items are yielded.
								var16_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("DoneeWithPan","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Don50PercentApprReqd","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Schedule80G","http://incometaxindiaefiling.gov.in/master"),closure.var15_current))))).GetEnumerator();
								break;

							case 5:
								// State stays 5 after an item is returned, so each call handles
								// the next donee until the list is exhausted.
								if (!var16_filter_elements_qname.MoveNext())
								{
									state = 6;
									break;
								}
								// Each donee gets its own element whose content is a seq514_seq_
								// built from the current DoneeWithPan node plus the stored
								// attributes; the argument order here differs from the seq507_seq_
								// call (var7 comes before var5), so the positions must be kept as
								// they are when editing either call.
								current = Functions.Core.CreateElement(closure.var3_create_qname,new seq514_seq_(closure.var4_create_qname,closure.var7_create_attribute_qname,closure.var5_create_attribute_qname,(Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var17_create_attribute_qname,closure.var18_create_attribute_qname,closure.var19_create_attribute_qname,closure.var13_create_attribute_qname,closure.var20_create_attribute_qname,closure.var14_create_attribute_qname));
								pos++;
								return true;

							// Releases the donee enumerator and returns false; since state is then
							// 0, any further MoveNext calls also return false.
							case 6:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								return false;
						}
					}

					return false;
				}

				/// <summary>
				/// Lets a caller that stops partway through the donees release the list enumerator
				/// early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
			}

		}
		private partial class seq507_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// seq506_join passes eleven values when it creates this sequence: one QName followed
			/// by ten nodes, the same count and types as these fields in the same order.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
		}
	}
}
