/*
 * Lazily builds the item sequences used to construct output elements from donation records in an
 * XML input, and filters which input records take part. seq476_seq_ yields eight elements that
 * share one element name. Each element's content comes from one of seq477_seq_ to seq484_seq_,
 * which yield two caller-supplied nodes followed by one text value read from the current record:
 * donee name, PAN, four address parts, donation amount and eligible amount. seq473_seq_ to
 * seq475_seq_ have the same two-nodes-then-value shape, but they end with a fixed word instead of
 * record data. seq485_filter walks the enumeration of seq486_filter and passes on only records
 * whose first Schedule80G element contains a Don100PercentApprReqd element. Every enumerator is a
 * small state machine: state starts at 1, each MoveNext runs until it yields one item or finishes,
 * and state 0 means done, so nothing is read from the input until a consumer pulls the item that
 * needs it.
 */
using Altova;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq473_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returns a fresh Enumerator on each call, so the sequence can be walked more than
			/// once and every walk starts again at the first item. The enumerator keeps a reference
			/// to this object and reads its fields only when each step runs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Hand-written iterator for three items; every sequence class below repeats this
			/// pattern and differs only in the values it yields.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item produced by the latest successful MoveNext. It keeps that value after the
				/// sequence ends, because the final call returns false without touching it.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position: it is 1 after the first
				/// item and 3 once "Address" has been produced.
				/// </summary>
				private int pos;
				/// <summary>
				/// The owning sequence; its node values are fetched from here when their step runs,
				/// not when the enumerator is built.
				/// </summary>
				private seq473_seq_ closure;
				/// <summary>
				/// Next step to run: 1 and 2 yield the two nodes, 3 yields the literal, and 0 means
				/// finished, which makes MoveNext return false.
				/// </summary>
				private int state = 0x01;
				public Enumerator(seq473_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Trace: the first call moves state 1→2 and yields var1, the second moves 2→3 and
				/// yields var2, the third moves 3→0 and yields "Address", and the fourth finds
				/// state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case below returns, so this loop body runs at most once per call; it
					// exits only when state is already 0.
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// The last step sets state to 0 before returning, so the next call
							// ends the sequence instead of yielding "Address" again.
							case 0x03:
								state = 0x00;
								current = "Address";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// The enumerator holds no resources of its own, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}	
			}
		}
		/// <summary>
		/// Same three-item shape as seq473_seq_. It ends with the fixed text "DonationAmt", not
		/// with the value of the element of that name that seq483_seq_ reads.
		/// </summary>
		private class seq474_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These two nodes are yielded as-is and in this order. A null value is passed through
			/// unchanged, because the enumerator never checks it.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the arguments; nothing is enumerated until GetEnumerator and MoveNext
			/// run.
			/// </summary>
			public seq474_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq474_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq474_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Current is typed object because this sequence mixes IMFNode items
							// with a plain string as its last item.
							case 0x03:
								state = 0x00;
								current = "DonationAmt";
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
		/// Third fixed-text sequence, ending with "EligibleDonationAmt". Its two leading nodes are
		/// whatever the caller passes and need not match those given to the other two.
		/// </summary>
		private class seq475_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq475_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq475_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq475_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Final step: state goes to 0 and the literal becomes Current, giving
							// three items in all.
							case 0x03:
								state = 0x00;
								current = "EligibleDonationAmt";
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
		/// Yields eight elements built with CreateElement, all named by var1_create_qname. Each
		/// step wraps the current record in a new content sequence, and that sequence reads the
		/// record only when it is itself enumerated.
		/// </summary>
		private class seq476_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The single name used for all eight created elements; the elements differ only in
			/// their content.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Second content node for the first six elements (steps 1 to 6). Steps 7 and 8 put
			/// var11_create_attribute_qname in that position instead.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The input record from which all eight text values are read; it is handed unchanged
			/// to every content sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Second content node for the two amount elements only (steps 7 and 8).
			/// </summary>
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			
			/// <summary>
			/// Only stores its twelve arguments. var2, var5 to var10 and var12 each become the
			/// first content node of exactly one element, in that order.
			/// </summary>
			public seq476_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Same state-machine shape as the other enumerators, but with eight steps, each of
			/// which creates an element rather than yielding a stored value.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq476_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq476_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Each call creates exactly one element, in this order: DoneeWithPanName,
				/// DoneePAN, AddrDetail, CityOrTownOrDistrict, StateCode, PinCode, DonationAmt,
				/// EligibleDonationAmt. The k-th call uses seq(476+k)_seq_, so the first uses
				/// seq477_seq_, and the ninth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq477_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq478_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 0x03:
								state = 0x04;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq479_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 0x04:
								state = 0x05;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq480_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 0x05:
								state = 0x06;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq481_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 0x06:
								state = 0x07;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq482_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							// From this step on, the second content node is var11 instead of var3;
							// apart from the first node, this is the only change in how the
							// arguments are passed.
							case 0x07:
								state = 0x08;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq483_seq_(closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							// Last element: state 0 makes the following call return false.
							case 0x08:
								state = 0x00;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq484_seq_(closure.var12_create_attribute_qname, closure.var11_create_attribute_qname, closure.var4_current));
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
		/// Content for the first element: two given nodes, then the text of the record's first
		/// DoneeWithPanName element.
		/// </summary>
		private class seq477_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The record node that is searched for the named element; it is read only at the third
			/// step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq477_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq477_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq477_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 0x03:
								state = 0x00;
								// FilterElements picks the elements with that name in the master
								// namespace, First takes the earliest of them, and NodeToString
								// turns it into text. If the record has two such elements, only
								// the first is used.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content for the second element, ending with the text of the record's first DoneePAN
		/// element.
		/// </summary>
		private class seq478_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq478_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq478_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq478_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 0x03:
								state = 0x00;
								// Same lookup as in seq477_seq_; only the element name differs.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)));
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
		/// Content for the third element, whose value sits one level deeper, under AddressDetail.
		/// </summary>
		private class seq479_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq479_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq479_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq479_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 0x03:
								state = 0x00;
								// Two chained lookups: first the record's first AddressDetail,
								// then the first AddrDetail inside that one. Any later
								// AddressDetail is ignored, even if the first one has no
								// AddrDetail.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Content for the fourth element: the city taken from the first AddressDetail.
		/// </summary>
		private class seq480_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq480_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq480_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 0x03:
								state = 0x00;
								// Same two-level path as seq479_seq_, with CityOrTownOrDistrict as
								// the inner name.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Content for the fifth element: the state code from the first AddressDetail.
		/// </summary>
		private class seq481_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq481_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq481_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq481_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 0x03:
								state = 0x00;
								// The state code is copied as text with no numeric conversion, so
								// it is kept as written, unlike PinCode in the next class.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Content for the sixth element: the pin code, which is passed through numeric conversions
		/// before output.
		/// </summary>
		private class seq482_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq482_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq482_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 0x03:
								state = 0x00;
								// Read the chain inside out: text → ParseDecimal →
								// DecimalToInteger → DecimalToULong → ULongToDecimal →
								// DecimalToString. For "560001", every step keeps 560001 and the
								// output is "560001". For "056001", parsing gives 56001, so the
								// leading zero does not reach the output.
								current = Altova.CoreTypes.DecimalToString(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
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
		/// Content for the seventh element: DonationAmt, read directly from the record (not under
		/// AddressDetail) and output as a double's string.
		/// </summary>
		private class seq483_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq483_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq483_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 0x03:
								state = 0x00;
								// Same chain as the pin code, plus DecimalToDouble and
								// DoubleToString at the end. "1500" becomes decimal 1500, integer
								// 1500, ulong 1500, decimal 1500 and then double 1500 before being
								// written as text. Any fractional part does not survive the
								// integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
		/// Content for the eighth element: EligibleDonationAmt, converted exactly like DonationAmt.
		/// </summary>
		private class seq484_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq484_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq484_seq_ closure;
				private int state = 0x01;
				public Enumerator(seq484_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							case 0x01:
								state = 0x02;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 0x02:
								state = 0x03;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 0x03:
								state = 0x00;
								// Differs from seq483_seq_ only in the element name, so a change
								// to how amounts are formatted has to be made in both places.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
		/// Lazy filter over input records. It yields, in input order, each item from seq486_filter
		/// whose first Schedule80G element holds at least one Don100PercentApprReqd element.
		/// </summary>
		private class seq485_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence, handed unchanged to seq486_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq485_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq485_filter closure;
				/// <summary>
				/// Inner enumerator, created at the first MoveNext and set to null once the input
				/// is used up or the enumerator is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 0x01;
				public Enumerator(seq485_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0x00;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Pulls inner items until one passes the test, so a single call may consume many
				/// input items; items that fail the test are skipped and never yielded.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0x00)
					{
						switch (state)
						{
							// First call only: opens the inner enumeration, then falls straight
							// into the scanning step without returning.
							case 0x01:
								state = 0x02;
								var2_filter = new seq486_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 0x02;
							case 0x02:
								// Scanning resumes here on every later call and continues after
								// the last item yielded.
								while(true)
								{
									state = 0x02;
									// When the inner sequence is used up, control jumps to
									// cleanup, which ends this enumeration.
									if (!var2_filter.MoveNext())
									{
										state = 0x03;
										goto case 0x03;
									}
									// Test for each item: find the first Schedule80G in the item,
									// then check whether any Don100PercentApprReqd lies inside it.
									// Only the element's presence counts, not its value.
									if (Altova.Functions.Core.Exists((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First((System.Collections.IEnumerable)Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									break;
									
									state = 0x02;
								}
								// Yields the inner item itself, not its Schedule80G element, and
								// leaves state at 2 so the next call continues the scan.
								current = var2_filter.Current;
								pos++;
								return true;
							// Cleanup runs once: with state set to 0, later calls skip the loop
							// and return false.
							case 0x03:
								state = 0x00;
								// Releases the inner enumerator as soon as the input runs out,
								// without waiting for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers early stops: if a consumer quits before the end, the inner enumerator is
				/// released here. Because the field is set to null, a second Dispose passes null
				/// instead of the same enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}	
			}
		}
		private partial class seq486_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The sequence the records come from, stored by the constructor below.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Only stores its argument; this class supplies the items that seq485_filter tests.
			/// </summary>
			public seq486_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
