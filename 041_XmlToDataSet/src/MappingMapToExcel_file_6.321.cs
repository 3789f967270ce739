/*
 * Builds lazy node sequences that pick ITR6 elements out of an input document and read deduction
 * values found below them. The filter classes form chains. The innermost stage takes the ITR6
 * elements under the first input node and keeps those with a ScheduleVIA child. Each outer stage
 * wraps the next one in and keeps only items whose first ScheduleVIA, and then whose first
 * DeductUndChapVIA, has the required child, finishing with Section80GGA, Section80GGB or
 * Section80GGC. The seq_ classes each yield three items for one matched element: a given attribute
 * node, a new attribute with the value "n", and the text of one Section80 value sent through
 * numeric conversions. The constructors shown only store their arguments, so the input is first
 * read on MoveNext.
 */
using System.Collections; 
using Altova.Mapforce; 
using Altova.Types; 
using Altova;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq3603_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Releases the inner enumerator held in var2_filter and clears the field, so a
				/// second call does not pass the same enumerator to MFEnumerator.Dispose again.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); 
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Yields each ITR6 element under the first node of the input sequence that has at least
		/// one ScheduleVIA child; elements without one are skipped rather than returned.
		/// </summary>
		private class seq3604_filter : IEnumerable
		{
			/// <summary>
			/// The sequence whose first item is searched; it is read on every new enumeration, not
			/// when the filter is built.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 
			public seq3604_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			/// <summary>
			/// Each call returns a fresh enumerator with its own state and position, so the
			/// sequence can be walked more than once and each walk starts from the input again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// States: 1 = not started, 2 = scanning the inner enumerator, 3 = inner source
				/// exhausted and about to be released, 0 = finished. Starting at 1 makes the first
				/// MoveNext build the inner enumerator.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position; once the second match has
				/// been returned it reads 2.
				/// </summary>
				private int pos;
				/// <summary>
				/// Back reference to the owning sequence, through which the input is reached only
				/// when enumeration starts.
				/// </summary>
				private seq3604_filter closure; 
				/// <summary>
				/// Enumerator over the ITR6 elements; created in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3604_filter closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Setting state to 0 ends enumeration instead of restarting it: the next MoveNext
				/// skips the loop and returns false, and Position reads 0.
				/// </summary>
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
				/// The outer loop lets one state hand over to the next without returning: state 1
				/// sets up, then breaks back into the switch as state 2 within the same call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; 
								// Core.First takes only the first node of the input, so ITR6
								// elements under any later input nodes are never visited.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)(Core.First(closure.var1_filter_elements_qname))).GetEnumerator(); 
								break;
							case 2:
								// State stays 2 when a match is returned, so the next MoveNext
								// resumes this loop after the last match instead of starting the
								// scan over.
								while (var2_filter_elements_qname.MoveNext())
								{
									// Only the presence of a ScheduleVIA child is tested here; its
									// content is not read.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current; 
										pos++; 
										return true;
									}
								}
								// Reached once the inner enumerator has no more items; state 3
								// then releases it during this same call and returns false.
								state = 3; 
								break;
							case 3:
								state = 0; 
								// Releasing here frees the inner enumerator as soon as the scan
								// ends, even if the caller never calls Dispose.
								MFEnumerator.Dispose(var2_filter_elements_qname); 
								var2_filter_elements_qname = null; 
								return false;
							default:
								continue;
						}
					}
					return false; 
				}

				/// <summary>
				/// Covers a caller that stops before the end; after a complete run the field is
				/// already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); 
					var2_filter_elements_qname = null; 
				}
			}
		}

		/// <summary>
		/// Yields exactly three items for one matched element, in a fixed order: the attribute node
		/// passed in, a new attribute named var2_create_qname with the value "n", then a string
		/// derived from the Section80G value of var3_current.
		/// </summary>
		private class seq3605_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private QName var2_create_qname; 
			/// <summary>
			/// The element whose ScheduleVIA, DeductUndChapVIA and Section80G descendants supply
			/// the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; 
			public seq3605_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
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
				/// <summary>
				/// States 1, 2 and 3 each return one item and move to the next state; state 0 means
				/// all three have been returned, so a fourth MoveNext returns false.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq3605_seq_ closure; 

				public Enumerator(seq3605_seq_ closure)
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
								// Returned exactly as passed to the constructor; it is not checked
								// here.
								current = (closure.var1_create_attribute_qname);
								pos++; 
								return true;
							case 2:
								state = 3;
								// Built during the second MoveNext, not in the constructor, so the
								// QName is applied only when the sequence is actually walked.
								current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
								pos++; 
								return true;
							case 3:
								state = 0;
								// Only the first ScheduleVIA, its first DeductUndChapVIA and that
								// one's first Section80G are used. The text is parsed as a decimal
								// and passed through an integer and an unsigned 64-bit value
								// before becoming a double and then a string, so a fractional part
								// cannot survive the integer step, and a negative value has no
								// unsigned form. For example, the text 2500 becomes decimal 2500,
								// integer 2500, unsigned 2500, double 2500, then a string.
								current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("Section80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(closure.var3_current))))))))))))))))));
								pos++; 
								return true;
						}
					}
					return false; 
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outermost stage of the Section80GGA chain: wraps seq3607_filter and keeps only elements
		/// whose first ScheduleVIA has a first DeductUndChapVIA containing a Section80GGA child;
		/// items pass through unchanged.
		/// </summary>
		private class seq3606_filter : IEnumerable
		{
			/// <summary>
			/// Handed on untouched to seq3607_filter when enumeration starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 
			public seq3606_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3606_filter closure; 
				private IEnumerator var2_filter;

				public Enumerator(seq3606_filter closure)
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
								// The inner chain of seq3607_filter and seq3608_filter is built
								// here, on the first MoveNext, and reads the input only from this
								// point.
								var2_filter = new seq3607_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Inner items already have ScheduleVIA and DeductUndChapVIA,
									// so this test adds only the Section80GGA check; because only
									// the first of each is examined, a Section80GGA under a second
									// DeductUndChapVIA is not seen.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter.Current))))))))))
									{
										current = var2_filter.Current; 
										pos++; 
										return true;
									}
								}
								state = 3; 
								break;
							case 3:
								state = 0; 
								// Disposing this enumerator reaches only the seq3607_filter
								// enumerator, which in turn releases its own inner enumerator when
								// disposed or exhausted.
								MFEnumerator.Dispose(var2_filter); 
								var2_filter = null; 
								return false;
							default:
								continue;
						}
					}
					return false; 
				}

				public void Dispose()
				{
					// Makes sure the inner chain is released when the caller stops early; without
					// it the Dispose methods of the seq3607_filter and seq3608_filter enumerators
					// would not run.
					MFEnumerator.Dispose(var2_filter); 
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80GGA chain: keeps items from seq3608_filter whose first
		/// ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		private class seq3607_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname; 
			public seq3607_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3607_filter closure; 
				private IEnumerator var2_filter;

				public Enumerator(seq3607_filter closure)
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
								// Built from the same input sequence, so both stages work on the
								// same first node.
								var2_filter = new seq3608_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleVIA of an element is checked; an
									// element whose DeductUndChapVIA sits only under a later
									// ScheduleVIA is dropped.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter.Current)))))))
									{
										current = var2_filter.Current; 
										pos++; 
										return true;
									}
								}
								state = 3; 
								break;
							case 3:
								state = 0; 
								MFEnumerator.Dispose(var2_filter); 
								var2_filter = null; 
								return false;
							default:
								continue;
						}
					}
					return false; 
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); 
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Innermost stage of the Section80GGA chain, with the same ITR6 and ScheduleVIA test as
		/// seq3604_filter.
		/// </summary>
		private class seq3608_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname; 
			public seq3608_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3608_filter closure; 
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3608_filter closure)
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
								// ITR6 is looked up in its own namespace while ScheduleVIA and the
								// names below it use another, so each name must match its
								// namespace in the document for anything to be found.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)(Core.First(closure.var1_filter_elements_qname))).GetEnumerator(); 
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current; 
										pos++; 
										return true;
									}
								}
								state = 3; 
								break;
							case 3:
								state = 0; 
								MFEnumerator.Dispose(var2_filter_elements_qname); 
								var2_filter_elements_qname = null; 
								return false;
							default:
								continue;
						}
					}
					return false; 
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); 
					var2_filter_elements_qname = null; 
				}
			}
		}

		/// <summary>
		/// Same three-item sequence as seq3605_seq_, but the third item comes from Section80GGA.
		/// </summary>
		private class seq3609_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private QName var2_create_qname; 
			private Altova.Mapforce.IMFNode var3_current; 
			public seq3609_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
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
				private int state = 1;
				private object current;
				private int pos;
				private seq3609_seq_ closure; 

				public Enumerator(seq3609_seq_ closure)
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
								current = (closure.var1_create_attribute_qname);
								pos++; 
								return true;
							case 2:
								state = 3;
								current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
								pos++; 
								return true;
							case 3:
								state = 0;
								// Same conversion chain as for Section80G; a value such as 10.75
								// cannot keep its fraction after the integer step.
								current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("Section80GGA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(closure.var3_current))))))))))))))))));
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
		/// Outermost stage of the Section80GGB chain, which mirrors the Section80GGA one: keeps
		/// items from seq3611_filter whose first DeductUndChapVIA has a Section80GGB child.
		/// </summary>
		private class seq3610_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname; 
			public seq3610_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3610_filter closure; 
				private IEnumerator var2_filter;

				public Enumerator(seq3610_filter closure)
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
								// The inner stages are created only now, so building this filter
								// costs nothing until it is walked.
								var2_filter = new seq3611_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// As in the other chains, only the first ScheduleVIA and first
									// DeductUndChapVIA of each element are searched for
									// Section80GGB.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80GGB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter.Current))))))))))
									{
										current = var2_filter.Current; 
										pos++; 
										return true;
									}
								}
								state = 3; 
								break;
							case 3:
								state = 0; 
								MFEnumerator.Dispose(var2_filter); 
								var2_filter = null; 
								return false;
							default:
								continue;
						}
					}
					return false; 
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); 
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Middle stage of the Section80GGB chain: keeps items from seq3612_filter whose first
		/// ScheduleVIA has a DeductUndChapVIA child.
		/// </summary>
		private class seq3611_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname; 
			public seq3611_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3611_filter closure; 
				private IEnumerator var2_filter;

				public Enumerator(seq3611_filter closure)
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
								var2_filter = new seq3612_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter.Current)))))))
									{
										current = var2_filter.Current; 
										pos++; 
										return true;
									}
								}
								state = 3; 
								break;
							case 3:
								state = 0; 
								MFEnumerator.Dispose(var2_filter); 
								var2_filter = null; 
								return false;
							default:
								continue;
						}
					}
					return false; 
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); 
					var2_filter = null; 
				}
			}
		}

		/// <summary>
		/// Innermost stage of the Section80GGB chain, with the same ITR6 and ScheduleVIA test as
		/// seq3608_filter.
		/// </summary>
		private class seq3612_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname; 
			public seq3612_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3612_filter closure; 
				private IEnumerator var2_filter_elements_qname;

				public Enumerator(seq3612_filter closure)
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
								// Only elements under the first input node are considered, as in
								// the other innermost stages.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)(Core.First(closure.var1_filter_elements_qname))).GetEnumerator(); 
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter_elements_qname.Current))))
									{
										current = var2_filter_elements_qname.Current; 
										pos++; 
										return true;
									}
								}
								state = 3; 
								break;
							case 3:
								state = 0; 
								MFEnumerator.Dispose(var2_filter_elements_qname); 
								var2_filter_elements_qname = null; 
								return false;
							default:
								continue;
						}
					}
					return false; 
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); 
					var2_filter_elements_qname = null; 
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq3605_seq_, taking its third item from Section80GGB.
		/// </summary>
		private class seq3613_seq_ : IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private QName var2_create_qname; 
			private Altova.Mapforce.IMFNode var3_current; 
			public seq3613_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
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
				private int state = 1;
				private object current;
				private int pos;
				private seq3613_seq_ closure; 

				public Enumerator(seq3613_seq_ closure)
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
								current = (closure.var1_create_attribute_qname);
								pos++; 
								return true;
							case 2:
								state = 3;
								current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
								pos++; 
								return true;
							case 3:
								state = 0;
								// Same path and conversions as the other seq_ classes, with
								// Section80GGB as the last step; only the first match at each
								// level is read.
								current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("Section80GGB", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(closure.var3_current))))))))))))))))));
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
		/// Outermost stage of the Section80GGC chain: keeps items from seq3615_filter whose first
		/// DeductUndChapVIA has a Section80GGC child.
		/// </summary>
		private class seq3614_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname; 
			public seq3614_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos;
				private seq3614_filter closure; 
				private IEnumerator var2_filter;

				public Enumerator(seq3614_filter closure)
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
								// seq3615_filter receives the same input sequence, and the chain
								// below it is built only when this first MoveNext runs.
								var2_filter = new seq3615_filter(closure.var1_filter_elements_qname).GetEnumerator(); 
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Passes an item through unchanged when a Section80GGC child
									// exists under the first ScheduleVIA and first
									// DeductUndChapVIA.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80GGC", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)(var2_filter.Current))))))))))
									{
										current = var2_filter.Current; 
										pos++; 
										return true;
									}
								}
								state = 3; 
								break;
							case 3:
								state = 0; 
								MFEnumerator.Dispose(var2_filter); 
								var2_filter = null; 
								return false;
							default:
								continue;
						}
					}
					return false; 
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); 
					var2_filter = null; 
				}
			}
		}

		private partial class seq3615_filter : IEnumerable
		{
			/// <summary>
			/// The input sequence, which the enumerator reads through its closure field.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 
			public seq3615_filter(IEnumerable var1_filter_elements_qname)  
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}

			/// <summary>
			/// Each call gives a new enumerator starting at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this); 
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, like the other filters, so that the first MoveNext performs the
				/// setup.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq3615_filter closure; 
				private IEnumerator var2_filter;

				public Enumerator(seq3615_filter closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// As elsewhere, this ends enumeration instead of restarting it, and Position reads
				/// 0 afterwards.
				/// </summary>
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
			}
		}

	}
}
