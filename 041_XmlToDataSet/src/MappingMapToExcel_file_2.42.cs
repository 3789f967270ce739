/*
 * Lazy sequences that build output nodes from XML input. seq439_seq_ yields eight elements that
 * share one element name. Each element's content comes from one of seq440_seq_ through
 * seq447_seq_, which yield two nodes and then a text value read from the current input node.
 * seq436_seq_, seq437_seq_ and seq438_seq_ yield two stored nodes followed by a fixed string.
 * seq448_filter passes on only those nodes from seq449_filter whose first Schedule80G child holds
 * a Don100PercentApprReqd child. The Enumerator classes keep their sequence as closure and advance
 * a state number one item per MoveNext until state 0 ends them, so nothing is read or created
 * until iteration runs.
 */
namespace XmlToDataSet
{

	using Altova.Types;
	using CoreTypes = Altova.CoreTypes;

	using Altova.Mapforce;
	using Core = Altova.Functions.Core;

	using System.Collections;



	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq436_seq_ : IEnumerable
		{
			
			/// <summary>
			/// Returns a new Enumerator on each call, so two loops over the same sequence run
			/// independently, each starting at state 1 with Position 0.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			/// <summary>
			/// State machine that yields the closure's two stored nodes and then the string
			/// "Address", one item per MoveNext, three in all.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Count of items yielded so far; it goes 1, 2, 3 as the three cases run and is
				/// exposed through Position.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// The owning sequence; its fields are read at the moment each case runs, not when
				/// the enumerator is made.
				/// </summary>
				private seq436_seq_ closure;

				/// <summary>
				/// 1 means nothing has been yielded yet, 2 and 3 name the next case to run, and 0
				/// means finished.
				/// </summary>
				private int state=1;

				public Enumerator(seq436_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the last yielded item; before the first MoveNext it is null, the field's
				/// default.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				
				public bool MoveNext()
				{
                
                    // Each case returns, so the loop body runs at most once per call; once state
                    // is 0 the loop is skipped and every later call returns false.
                    while (state != 0)
					{
						switch (state)
						{
						// State is moved before returning so the next call resumes at the
						// following case.
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						// Last item; setting state to 0 here is what makes the fourth call return
						// false.
						case 3: 
							state=0;
							current = "Address";pos++;
							return true;
						}
					}

					return false;
				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		
		/// <summary>
		/// Holds two nodes and yields them followed by the literal "DonationAmt", the same
		/// three-item pattern as seq436_seq_.
		/// </summary>
		private class seq437_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			
			/// <summary>
			/// Only stores the nodes; nothing is read from them until MoveNext yields them.
			/// </summary>
			public seq437_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq437_seq_ closure;

				private int state=1;

				public Enumerator(seq437_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
				/// Yields var1, then var2, then the string; Current keeps the string after the
				/// third call, and the next call returns false.
				/// </summary>
				public bool MoveNext()
				{
                
                    while (state != 0)
					{
						switch (state)
						{
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						case 3: 
							state=0;
							current = "DonationAmt";pos++;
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
		/// Same three-item pattern, ending with the literal "EligibleDonationAmt".
		/// </summary>
		private class seq438_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			
			public seq438_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq438_seq_ closure;

				private int state=1;

				public Enumerator(seq438_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
				/// A fresh enumerator returns true, true, true, false, with Position at 1, 2 and 3,
				/// and it stays at 3 on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
                
                    while (state != 0)
					{
						switch (state)
						{
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						case 3: 
							state=0;
							current = "EligibleDonationAmt";pos++;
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
		/// Holds everything needed to build eight elements: var1 is the name all eight share, var4
		/// is the input node their text is read from, and var11 is the attribute name used by the
		/// last two. The other fields are nodes placed first or second in each element's content.
		/// </summary>
		private class seq439_seq_ : IEnumerable
		{
			private QName var1_create_qname; 
			private IMFNode var2_create_attribute_qname; 
			private IMFNode var3_create_attribute_qname; 
			private IMFNode var4_current; 
			private IMFNode var5_create_attribute_qname; 
			private IMFNode var6_create_attribute_qname; 
			private IMFNode var7_create_attribute_qname; 
			private IMFNode var8_create_attribute_qname; 
			private IMFNode var9_create_attribute_qname; 
			private IMFNode var10_create_attribute_qname; 
			private QName var11_create_qname; 
			private IMFNode var12_create_attribute_qname; 
			
			/// <summary>
			/// Arguments are stored as given; no element is created until the enumerator reaches
			/// the matching case.
			/// </summary>
			public seq439_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, QName var11_create_qname, IMFNode var12_create_attribute_qname)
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
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq439_seq_ closure;

				private int state=1;

				public Enumerator(seq439_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
				/// Each call creates one new element named var1 whose content is one of seq440_seq_
				/// to seq447_seq_, in that order; eight true results are followed by false. Because
				/// creation happens here, enumerating twice builds two separate sets of elements.
				/// </summary>
				public bool MoveNext()
				{
                
                    while (state != 0)
					{
						switch (state)
						{
						case 1: 
							state = 2;
							// The first six elements pass var3 as the second content item; they
							// differ only in their first item and in the input field they read.
							current = Core.CreateElement(closure.var1_create_qname, new seq440_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));pos++;
							return true;
						case 2: 
							state = 3;
							current = Core.CreateElement(closure.var1_create_qname, new seq441_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));pos++;
							return true;
						case 3: 
							state = 4;
							current = Core.CreateElement(closure.var1_create_qname, new seq442_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));pos++;
							return true;
						case 4: 
							state = 5;
							current = Core.CreateElement(closure.var1_create_qname, new seq443_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));pos++;
							return true;
						case 5: 
							state = 6;
							current = Core.CreateElement(closure.var1_create_qname, new seq444_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));pos++;
							return true;
						case 6: 
							state = 7;
							current = Core.CreateElement(closure.var1_create_qname, new seq445_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));pos++;
							return true;
						case 7: 
							state = 8;
							// The last two elements pass var11 instead of var3, so their second
							// item is an attribute created inside seq446_seq_ and seq447_seq_
							// rather than a stored node.
							current = Core.CreateElement(closure.var1_create_qname, new seq446_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));pos++;
							return true;
						case 8: 
							state=0;
							current = Core.CreateElement(closure.var1_create_qname, new seq447_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));pos++;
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
		/// Content of the first element: two stored nodes, followed by the text of the input's
		/// DoneeWithPanName child.
		/// </summary>
		private class seq440_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			private IMFNode var3_current; 
			
			public seq440_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq440_seq_ closure;

				private int state=1;

				public Enumerator(seq440_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
				/// Content items come out in the order they are placed: the two nodes first, the
				/// string last.
				/// </summary>
				public bool MoveNext()
				{
                
                    while (state != 0)
					{
						switch (state)
						{
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						case 3: 
							state=0;
							// The DoneeWithPanName elements under var3 are filtered by name and
							// namespace, and Core.First keeps only the first, so a repeated child
							// contributes only its first occurrence. That node is then turned into
							// its string value.
							current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DoneeWithPanName", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));pos++;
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
		/// Same layout as seq440_seq_, but it reads the DoneePAN child instead.
		/// </summary>
		private class seq441_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			private IMFNode var3_current; 
			
			public seq441_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq441_seq_ closure;

				private int state=1;

				public Enumerator(seq441_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						case 3: 
							state=0;
							// Only the first DoneePAN child of the current input node is used.
							current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));pos++;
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
		/// Content whose text comes from one level deeper: AddrDetail inside the first
		/// AddressDetail child of the input.
		/// </summary>
		private class seq442_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			private IMFNode var3_current; 
			
			public seq442_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq442_seq_ closure;

				private int state=1;

				public Enumerator(seq442_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						case 3: 
							state=0;
							// Two lookups are chained: first the first AddressDetail child is
							// found, then its first AddrDetail child. An AddrDetail under a second
							// AddressDetail is never reached.
							current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));pos++;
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
		/// Same as seq442_seq_, but it reads CityOrTownOrDistrict under the first AddressDetail.
		/// </summary>
		private class seq443_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			private IMFNode var3_current; 
			
			public seq443_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq443_seq_ closure;

				private int state=1;

				public Enumerator(seq443_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						case 3: 
							state=0;
							current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));pos++;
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
		/// Same as seq442_seq_, but it reads StateCode under the first AddressDetail.
		/// </summary>
		private class seq444_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			private IMFNode var3_current; 
			
			public seq444_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq444_seq_ closure;

				private int state=1;

				public Enumerator(seq444_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						case 3: 
							state=0;
							current = CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));pos++;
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
		/// Reads PinCode under the first AddressDetail and writes it back through numeric
		/// conversions rather than as raw text.
		/// </summary>
		private class seq445_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private IMFNode var2_create_attribute_qname; 
			private IMFNode var3_current; 
			
			public seq445_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq445_seq_ closure;

				private int state=1;

				public Enumerator(seq445_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = closure.var2_create_attribute_qname;pos++;
							return true;
						case 3: 
							state=0;
							// The text is parsed as a decimal and sent through integer and
							// unsigned long conversions before becoming a decimal string again.
							// For example, "123456" stays 123456 at every step and is written as
							// "123456". How fractions, negatives or non-numeric text behave
							// depends on those CoreTypes conversions.
							current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));pos++;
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
		/// Content for the seventh element: a stored node, a newly created attribute, then the
		/// DonationAmt text as a number.
		/// </summary>
		private class seq446_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private QName var2_create_qname; 
			private IMFNode var3_current; 
			
			public seq446_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq446_seq_ closure;

				private int state=1;

				public Enumerator(seq446_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							// A new attribute is created on each call, named by var2 and holding
							// the boxed string "n", so two enumerations produce two distinct
							// attribute nodes.
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));pos++;
							return true;
						case 3: 
							state=0;
							// Same integer and unsigned long chain as for PinCode, but it finishes
							// through double and DoubleToString. For example, "2500" is 2500 at
							// every step before DoubleToString formats it.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));pos++;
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
		/// Same as seq446_seq_, except that the number comes from the EligibleDonationAmt child.
		/// </summary>
		private class seq447_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname; 
			private QName var2_create_qname; 
			private IMFNode var3_current; 
			
			public seq447_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq447_seq_ closure;

				private int state=1;

				public Enumerator(seq447_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
							current = closure.var1_create_attribute_qname;pos++;
							return true;
						case 2: 
							state = 3;
							current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));pos++;
							return true;
						case 3: 
							state=0;
							// Only the first EligibleDonationAmt child is read, and its value
							// follows the decimal, integer, unsigned long, decimal, double chain
							// before formatting.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((CoreTypes.ParseDecimal(CoreTypes.NodeToString(((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("EligibleDonationAmt", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));pos++;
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
		/// Passes on nodes from seq449_filter in their original order, keeping only those whose
		/// first Schedule80G child contains at least one Don100PercentApprReqd child.
		/// </summary>
		private class seq448_filter : IEnumerable
		{
			/// <summary>
			/// Handed straight to seq449_filter when enumeration starts; this class does not read
			/// it itself.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 
			
			public seq448_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			} 
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq448_filter closure;
				/// <summary>
				/// Inner enumerator, created on the first MoveNext and released either when it runs
				/// out or when Dispose is called.
				/// </summary>
				private IEnumerator var2_filter = null;

				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 3 means the
				/// inner enumerator is exhausted, and 0 means finished.
				/// </summary>
				private int state=1;

				public Enumerator(seq448_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()			
				{
					state=0;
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
							// Created here rather than in the constructor, so nothing from the
							// input is read until the first MoveNext.
							var2_filter = new seq449_filter(closure.var1_filter_elements_qname).GetEnumerator();
							// Falls straight into the search, so the first call already returns a
							// match if one exists.
							goto case 2;
						case 2: 
							while (true)
							{
								// State stays at 2 so that a later call resumes pulling from the
								// same inner enumerator, after the item just returned.
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								// Core.Exists is true when the filtered set has any member. For
								// example, a node whose first Schedule80G has two
								// Don100PercentApprReqd children is passed on once, while one with
								// none is skipped and the loop pulls the next node. A
								// Don100PercentApprReqd under a second Schedule80G is never seen.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), ((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))) break;
							}
							
							// Reached only through break, so Current always holds a node that
							// passed the test.
							current = var2_filter.Current;pos++;
							return true;
						case 3: 
							// The machine is ended before the inner enumerator is released, so
							// every later call returns false without touching it.
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							// Cleared so that a later Dispose passes null instead of the released
							// enumerator.
							var2_filter = null;
							
							return false;
						}
					}

					return false;
				}

				public void Dispose()
				{
					// Releases the inner enumerator when the caller stops before the search runs
					// out; after normal completion the field is already null.
					MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}

		
		private partial class seq449_filter : IEnumerable
		{
			/// <summary>
			/// Input nodes for this filter; seq448_filter hands its own input to it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 
			
			public seq449_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}

    }
}
