/*
 * Builds the item sequences that describe donation entries for an output document. Each one is a
 * lazily evaluated IEnumerable whose nested Enumerator runs a small state machine inside MoveNext.
 * Classes seq377_seq_ to seq384_seq_ each yield two attribute nodes and then one text value read
 * from a child of a source element. seq385_filter walks seq386_filter, which keeps ITR1 elements
 * having a Schedule80G child, and passes on only those whose Schedule80G holds a
 * Don50PercentApprReqd child. seq387_join emits a fixed attribute, an element, an element built
 * from seq388_seq_, and then one element per DoneeWithPan entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	///<summary>This class contains the main transformation logic of the mapping.</summary>
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		// MapForce private
		private partial class seq377_seq_ : System.Collections.IEnumerable
		{

			// MapForce private
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Each call runs one case. State 1 yields the first attribute node and state 2
				/// yields the second. State 3 yields the text of the first DoneeWithPanName child
				/// of var3_current. After that state is 0, so a walk starting at state 1 yields
				/// three items and then returns false.
				/// </summary>
				public Boolean MoveNext()
				{
					// The loop re-enters the switch only when a case breaks without returning;
					// every case here returns, so the loop body runs at most once per call.
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							// The node is handed out as it was captured, and pos counts the items
							// yielded so far.
							current = closure.var1_create_attribute_qname; pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname; pos++;
							return true;
						case 3 :
							state = 0;
							// First picks the first matching child element. The cast is needed
							// because First's result is not typed as a node, and NodeToString then
							// turns that element into text.
							current = CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))); pos++;
							return true;
					}
				// Reached only once state is 0, which ends the sequence.
				return false;
				}

				/// <summary>
				/// Empty because this MoveNext opens no inner enumerator that would need releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}
		
		// MapForce private
		private class seq378_seq_ : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second attribute node, yielded unchanged at state 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Source element whose DoneePAN child gives the third item. It is read only when
			/// MoveNext reaches state 3, not at construction.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// MapForce private
			public seq378_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				// The constructor only stores the three references; nothing is read from the
				// source until enumeration.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh Enumerator over the same captured values, so the
				// sequence can be walked again from its start.
				return new seq378_seq_.Enumerator(this);
			}

			// MapForce private
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Item from the latest successful MoveNext; it stays null until the first call.
				/// </summary>
				private System.Object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq378_seq_ closure;
				/// <summary>
				/// 1 is the start state and 0 means finished; every other value names the next case
				/// to run.
				/// </summary>
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq378_seq_ closure)
				{
					// Keeps the owning sequence so MoveNext can read its captured fields.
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
				/// Example walk: the first call yields var1, leaving state 2 and pos 1. The second
				/// yields var2, leaving state 3 and pos 2. The third yields the DoneePAN text,
				/// leaving state 0 and pos 3. A fourth call skips the loop and returns false.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname; pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname; pos++;
							return true;
						case 3 :
							state = 0;
							// Text of the first DoneePAN child of the captured element, in the
							// same namespace as the other names read here.
							current = CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))); pos++;
							return true;
					}
				return false;
				}

				public void Dispose()
				{
				}
			}

		}
		
		// MapForce private
		private class seq379_seq_ : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Element under which AddressDetail and then AddrDetail are looked up at state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// MapForce private
			public seq379_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				// Only stores the references, in the same layout as the other three-field
				// sequences in this class.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				// A new Enumerator per call keeps separate walks from sharing state or pos.
				return new seq379_seq_.Enumerator(this);
			}

			// MapForce private
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq379_seq_ closure;
				/// <summary>
				/// Starts at case 1; case 3 sets it to 0 so the walk ends after three items.
				/// </summary>
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq379_seq_ closure)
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
				/// Same three-step walk as the DoneePAN sequence, but the third item comes from two
				/// levels down.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname; pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname; pos++;
							return true;
						case 3 :
							state = 0;
							// First takes the first AddressDetail child of the source element.
							// Then it takes the first AddrDetail child of that node, whose text is
							// the third item. The inner result is cast to IMFNode so it can be the
							// parent for the outer FilterElements.
							current = CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); pos++;
							return true;
					}
				return false;
				}

				public void Dispose()
				{
				}
			}

		}
		
		// MapForce private
		private class seq380_seq_ : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Element whose AddressDetail child holds the CityOrTownOrDistrict value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// MapForce private
			public seq380_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				// Returns a fresh state machine starting at state 1.
				return new seq380_seq_.Enumerator(this);
			}

			// MapForce private
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq380_seq_ closure;
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq380_seq_ closure)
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
				/// States 1 and 2 yield the captured attribute nodes; state 3 yields the city text
				/// and ends the sequence.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname; pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname; pos++;
							return true;
						case 3 :
							state = 0;
							// Text of the first CityOrTownOrDistrict child of the first
							// AddressDetail child.
							current = CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); pos++;
							return true;
					}
				return false;
				}

				public void Dispose()
				{
				}
			}

		}
		
		// MapForce private
		private class seq381_seq_ : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Element whose AddressDetail child holds the StateCode value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// MapForce private
			public seq381_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				return new seq381_seq_.Enumerator(this);
			}

			// MapForce private
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq381_seq_ closure;
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq381_seq_ closure)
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
				/// Three yields as in the sibling sequences; only the child element read at state 3
				/// differs.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname; pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname; pos++;
							return true;
						case 3 :
							state = 0;
							// Text of the first StateCode child of the first AddressDetail child.
							// It is passed on as text with no numeric conversion, unlike the
							// PinCode and amount values.
							current = CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))); pos++;
							return true;
					}
				return false;
				}

				public void Dispose()
				{
				}
			}

		}
		
		// MapForce private
		private class seq382_seq_ : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Element whose AddressDetail child holds PinCode.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// MapForce private
			public seq382_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				return new seq382_seq_.Enumerator(this);
			}

			// MapForce private
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq382_seq_ closure;
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq382_seq_ closure)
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
				/// States 1 and 2 yield the attribute nodes unchanged; state 3 yields the converted
				/// PinCode and ends the walk.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname; pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname; pos++;
							return true;
						case 3 :
							state = 0;
							// The PinCode text is parsed as a decimal and passed through an
							// integer and an unsigned long. It is then turned back into a decimal
							// and written as a string. The emitted text is therefore rebuilt from
							// that converted number, not copied from the source.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))); pos++;
							return true;
					}
				return false;
				}

				public void Dispose()
				{
				}
			}

		}
		
		// MapForce private
		private class seq383_seq_ : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Element whose direct DonationAmt child supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// MapForce private
			public seq383_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				return new seq383_seq_.Enumerator(this);
			}

			// MapForce private
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq383_seq_ closure;
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq383_seq_ closure)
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
				/// Same three-state walk as the PinCode sequence, with the amount read one level
				/// up.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname; pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname; pos++;
							return true;
						case 3 :
							state = 0;
							// The first DonationAmt child of the element, with no AddressDetail
							// step. It goes through the same decimal, integer and unsigned-long
							// round trip before becoming text.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))); pos++;
							return true;
					}
				return false;
				}

				public void Dispose()
				{
				}
			}

		}
		
		// MapForce private
		private class seq384_seq_ : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Element whose direct EligibleDonationAmt child supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// MapForce private
			public seq384_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				return new seq384_seq_.Enumerator(this);
			}

			// MapForce private
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq384_seq_ closure;
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq384_seq_ closure)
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
				/// Yields both attribute nodes and then the converted eligible amount; a fourth
				/// call returns false.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							current = closure.var1_create_attribute_qname; pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_attribute_qname; pos++;
							return true;
						case 3 :
							state = 0;
							// Same numeric round trip as DonationAmt, applied to the first
							// EligibleDonationAmt child.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))); pos++;
							return true;
					}
				return false;
				}

				public void Dispose()
				{
				}
			}

		}
		
		// MapForce private
		private class seq385_filter : System.Collections.IEnumerable
		{

			// MapForce private
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// MapForce private
			public seq385_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Stores the input sequence unread; seq386_filter later uses only its first item.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				return new seq385_filter.Enumerator(this);
			}

			/// <summary>
			/// Wraps a seq386_filter enumerator and passes through only the items that meet one
			/// more condition.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq385_filter closure;
				/// <summary>
				/// Inner enumerator, opened at state 1 and released at state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq385_filter closure)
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
				/// State 1 opens the inner enumerator and breaks, so the loop moves on to state 2
				/// in the same call. State 2 loops past rejected items without returning and yields
				/// the first accepted one. State 3 releases the inner enumerator and ends.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							// The inner filter is built over the same input this sequence
							// received.
							var2_filter = (new seq386_filter(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2 :
							if (!var2_filter.MoveNext())
							{
								state = 3;
								break;
							}
							// An item is kept only when its first Schedule80G child has at least
							// one Don50PercentApprReqd child. Otherwise break re-enters state 2 to
							// fetch the next candidate.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) break;

							current = var2_filter.Current;
							// pos rises only for accepted items; skipped candidates do not count.
							pos++;
							return true;
						case 3 :
							state = 0;
							// The inner enumerator is released as soon as its items run out, so it
							// does not outlive a full walk.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							// Nulling means a later Dispose passes null, not the enumerator
							// already released here.
							var2_filter = null;
							return false;
					}
				return false;
				}

				public void Dispose()
				{
					// Covers a caller that stops before the end, releasing the inner enumerator
					// that state 3 would otherwise have released.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}
		
		// MapForce private
		private class seq386_filter : System.Collections.IEnumerable
		{

			// MapForce private
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// MapForce private
			public seq386_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Keeps the input sequence; only its first item is ever taken, at state 1 of the
				// enumerator.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				return new seq386_filter.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq386_filter closure;
				/// <summary>
				/// Enumerator over the ITR1 children of the first input item.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq386_filter closure)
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
				/// Same open, filter and release pattern as seq385_filter, but the candidates come
				/// from the input's first node and not from another filter.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							// Takes the first input item as a node and lists its ITR1 children in
							// the ITR1 namespace; any later input items are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;

						case 2 :
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								break;
							}
							// Only ITR1 elements with at least one Schedule80G child pass. For
							// example, if a root has two ITR1 children and only the second holds
							// Schedule80G, just the second is yielded, with pos 1.
							if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) break;

							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3 :
							state = 0;
							// Released once the candidates run out, before false is returned.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
					}
				return false;
				}

				public void Dispose()
				{
					// Releases the candidate enumerator when a walk is abandoned early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}
		
		// MapForce private
		private class seq387_join : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Node yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Element name used both for the state 3 element and for every per-donee element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// First argument handed to both seq388_seq_ and seq398_seq_.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// var5 to var14 are passed on to the child sequences. var5 and var7 swap places
			/// between the seq388_seq_ call and the seq398_seq_ call.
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
			/// <summary>
			/// Source element under which Schedule80G, Don50PercentApprReqd and DoneeWithPan are
			/// looked up.
			/// </summary>
			private Altova.Mapforce.IMFNode var15_current;

			// MapForce private
			public seq387_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current)
			{
				// Stores all fifteen values; no element is created until enumeration.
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

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				return new seq387_join.Enumerator(this);
			}

			// MapForce private
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq387_join closure;
				/// <summary>
				/// Enumerator over DoneeWithPan elements, opened at state 4.
				/// </summary>
				private IEnumerator var16_filter_elements_qname;
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq387_join closure)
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
				/// States 1 to 3 yield one item each. State 4 opens the donee enumerator and breaks
				/// into state 5 in the same call. State 5 yields one element per donee, and state 6
				/// releases the enumerator and ends. With two DoneeWithPan entries a full walk
				/// yields 3 + 2 = 5 items, and pos ends at 5.
				/// </summary>
				public Boolean MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1 :
							state = 2;
							// Attribute named by var1 with the fixed value 80G50R, boxed into the
							// value form CreateAttribute takes.
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G50R")); pos++;
							return true;
						case 2 :
							state = 3;
							current = closure.var2_create_element_qname; pos++;
							return true;
						case 3 :
							state = 4;
							// Element named by var3. Its content is a seq388_seq_ over var4 and
							// then var5 to var14 in order, evaluated lazily.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq388_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname)); pos++;
							return true;
						case 4 :
							state = 5;
							// Follows the first Schedule80G child, then its first
							// Don50PercentApprReqd child, and lists that element's DoneeWithPan
							// children.
							var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
							break;

						case 5 :
							// When no DoneeWithPan children exist, the walk goes straight to state
							// 6 after the three fixed items.
							if (!var16_filter_elements_qname.MoveNext())
							{
								state = 6;
								break;
							}
							// Uses the same element name as state 3, but its content comes from
							// seq398_seq_. That sequence also gets the current DoneeWithPan node,
							// with var7 passed before var5.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq398_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname)); pos++;
							return true;
						case 6 :
							state = 0;
							// Releases the donee enumerator once it is exhausted, and nulls it so
							// Dispose does not receive it again.
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							return false;
					}
				return false;
				}

				public void Dispose()
				{
					// Releases the donee enumerator if the caller stops before state 6.
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}

			}

		}
		
		// MapForce private
		private partial class seq388_seq_ : System.Collections.IEnumerable
		{
			// MapForce private
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// var2 to var11 hold the attribute nodes that seq387_join passes as its var5 to var14,
			/// in that order.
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

			// MapForce private
			public seq388_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
			{
				// Only stores the name and ten node references.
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
			}

			///<summary>Enumerator.</summary>
			public IEnumerator GetEnumerator()
			{
				// Each call starts a new walk over the same stored values.
				return new seq388_seq_.Enumerator(this);
			}

			// MapForce private
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Item from the latest successful step; it stays null before the first call.
				/// </summary>
				private System.Object current;
				private int pos;

				// MapForce private
				private MappingMapToExcel_file_1.seq388_seq_ closure;
				/// <summary>
				/// Start state for the walk; the enumerator begins at 1 like the others in this
				/// class.
				/// </summary>
				private int state = 1;

				// MapForce private
				public Enumerator(MappingMapToExcel_file_1.seq388_seq_ closure)
				{
					// Keeps the owning sequence so the walk can read its stored fields.
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}

		}
		
	}
}
