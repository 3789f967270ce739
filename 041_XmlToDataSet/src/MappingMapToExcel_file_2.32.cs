/*
 * Lazy sequences that walk an XML tree and produce attribute values for a mapping. The filter
 * classes nest: seq313 and seq317 take the first node of their input, pick its ITR2 child elements
 * and keep those with a ScheduleVIA child. seq312 and seq316 keep those whose ScheduleVIA holds
 * DeductUndChapVIA, and seq311 and seq315 keep those whose DeductUndChapVIA holds Section80DD or
 * Section80DDB; seq319 and seq320 apply the same two outer tests for Section80E on top of seq321.
 * Each seq_ class yields three values for one node: a given attribute, a new attribute with text
 * "n", and a section element's text recast as a number string. Every enumerator is a switch state
 * machine (1 set up, 2 produce, 3 clean up, 0 finished), and no XML is read until MoveNext runs.
 */
namespace XmlToDataSet {
	#region Using directives
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	
	using Altova;
	using Altova.Types;
	using Altova.Mapforce;
	using Altova.Functions;
	#endregion

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider 
	{
		private partial class seq309_filter	: IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items handed out so far: 0 before the first successful MoveNext, then
				/// 1, 2 and so on, because pos is raised only just before a true return.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Advances to the next ITR2 element that has a ScheduleVIA child. The ITR2
				/// children of the first input node are fetched once in state 1 and then read one
				/// by one in state 2. State 3 releases them and stops the sequence.
				/// </summary>
				public bool MoveNext()
				{
					// States that neither yield nor finish (setup, a rejected element, the switch
					// to cleanup) only change state and break, so the loop has to come round again
					// until a case returns.
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// State is set to 2 before the inner enumerator is built, so the
								// next pass of the loop starts reading at once. Only the first
								// item of the closure's input sequence is searched; any later
								// items are ignored.
								this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}
								// Core.Exists on the filtered children tests whether this ITR2
								// element has at least one ScheduleVIA child. A failing element
								// hits break, leaves the switch, and the while loop pulls the next
								// candidate without returning.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
									break;
								// The ITR2 element itself is yielded, not its ScheduleVIA child,
								// so outer filters can walk down from it again.
								this.current = this.var2_filter_elements_qname.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// The inner enumerator is released as soon as it runs dry.
								// Clearing the field keeps the spent enumerator from staying
								// referenced after the sequence ends.
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
								
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the end, when state 3 never ran and the ITR2
				/// enumerator is still held.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}

				#endregion
				
				/// <summary>
				/// The enumerator keeps a reference to its owning sequence and reads the input from
				/// it lazily. Each call to GetEnumerator therefore starts a fresh scan of the same
				/// input.
				/// </summary>
				public Enumerator(seq309_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext run the setup case; 0 ends every later
				/// call at once.
				/// </summary>
				private int state = 1;
			}
		} //seq309_filter
		
		/// <summary>
		/// Holds three values captured when it is built and yields them, or values derived from
		/// them, in a fixed order. Each enumeration gives exactly three items.
		/// </summary>
		private class seq310_seq_	: IEnumerable
		{
			public seq310_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Returns true three times, once per state 1, 2 and 3, setting current each time,
				/// then false. State 0 makes the while loop skip, so later calls keep returning
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The first item is the attribute node passed to the constructor,
								// handed on as it is.
								this.current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							case 2:
								this.state = 3;
								// The second item is a newly created attribute. Its name comes
								// from var2_create_qname and its value is the boxed text "n".
								this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Walks from var3_current to ScheduleVIA, then DeductUndChapVIA,
								// then Section80D, taking the first match at each level. It reads
								// that element's text and parses it as a decimal, then passes the
								// number through integer, unsigned long, decimal and double before
								// formatting it as a string. For text 25000 the result is the
								// string form of the double 25000. A new Section80D, ScheduleVIA
								// or DeductUndChapVIA name is built on every evaluation.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80D", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
								pos++;
								return true;
								
						}
					}
					// Reached only once state is 0, after the third item has been yielded.
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only values taken
				/// from its owner.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
				
				public Enumerator(seq310_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq310_seq_ closure;
				private int state = 1;
			}
			
			/// <summary>
			/// A new enumerator per call. The Section80D text in the third item is looked up again
			/// each time the sequence is enumerated, not cached.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		} //seq310_seq_
		
		/// <summary>
		/// Outer filter of the Section80DD chain. Its input passes first through seq313 (ITR2 with
		/// ScheduleVIA), then seq312 (with DeductUndChapVIA), then this Section80DD test. Suppose
		/// the first input node has ITR2 children A and B, A holds
		/// ScheduleVIA/DeductUndChapVIA/Section80DD and B has no DeductUndChapVIA: seq313 yields A
		/// and B, seq312 yields A, and this class yields A.
		/// </summary>
		private class seq311_filter	: IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The middle filter is built over the same input, so filtering
								// runs inside out: seq313 scans, seq312 narrows, and this class
								// narrows once more.
								this.var2_filter = (new seq312_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								// Only the first ScheduleVIA and its first DeductUndChapVIA are
								// examined. The inner filters have already proven that both exist,
								// so each Core.First call gets a non-empty sequence and the
								// Section80DD test alone decides.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("Section80DD", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									break;
								this.current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Releasing seq312's enumerator also reaches seq313's through its
								// own state 3 or Dispose, but only when that chain runs to its end
								// or is disposed.
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
								
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Disposes the nested chain when enumeration is abandoned early.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
				
				public Enumerator(seq311_filter closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq311_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			
			/// <summary>
			/// The input is only stored here. Nothing is read from it until the first MoveNext.
			/// </summary>
			public seq311_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq311_filter
		
		/// <summary>
		/// Middle filter shared in shape by both chains shown in full. From the ITR2 elements
		/// seq313 yields, it keeps those whose first ScheduleVIA child contains a DeductUndChapVIA
		/// element.
		/// </summary>
		private class seq312_filter	: IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Built lazily on the first MoveNext and not in the constructor,
								// so creating the filter costs nothing until it is read.
								this.var2_filter = (new seq313_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								// seq313 already ensures a ScheduleVIA child, so Core.First here
								// has an element to return. Elements without DeductUndChapVIA are
								// skipped by the break.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									break;
								this.current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
								
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the seq313 enumerator if this one is abandoned before state 3.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
				
				public Enumerator(seq312_filter closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq312_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			
			/// <summary>
			/// Stores the input that seq313 will read when enumeration starts.
			/// </summary>
			public seq312_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq312_filter
		
		/// <summary>
		/// Innermost filter of the Section80DD chain, with the same logic as seq309: the ITR2
		/// children of the first input node that have a ScheduleVIA child.
		/// </summary>
		private class seq313_filter	: IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Only the first input item is used. If the input held two nodes,
								// only the ITR2 children of the first would be scanned.
								this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}
								// An ITR2 element with no ScheduleVIA child is skipped, so outer
								// filters never see it.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
									break;
								this.current = this.var2_filter_elements_qname.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Ends the sequence. State 0 makes any later MoveNext return false
								// without touching the released enumerator.
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
								
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}

				#endregion
				
				public Enumerator(seq313_filter closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq313_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			
			public seq313_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq313_filter
		
		/// <summary>
		/// Same three-item producer as seq310, but the number comes from Section80DD.
		/// </summary>
		private class seq314_seq_	: IEnumerable
		{
			public seq314_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Yields the captured attribute node first, unchanged.
								this.current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							case 2:
								this.state = 3;
								// The second item is an attribute named by the captured QName with
								// text "n".
								this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Takes the first Section80DD under the first DeductUndChapVIA
								// under the first ScheduleVIA of var3_current. Its text is parsed
								// as a decimal and run through the integer, unsigned long, decimal
								// and double conversions before becoming a string. For text 50000
								// the result is the double 50000 as a string.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80DD", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
								pos++;
								return true;
								
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
				
				public Enumerator(seq314_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq314_seq_ closure;
				private int state = 1;
			}
			
			/// <summary>
			/// Each call yields a fresh three-item run and re-reads var3_current.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		} //seq314_seq_
		
		/// <summary>
		/// Outer filter of the Section80DDB chain. It keeps items from seq316 whose
		/// ScheduleVIA/DeductUndChapVIA holds a Section80DDB element.
		/// </summary>
		private class seq315_filter	: IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Builds the middle filter over the same input on the first
								// MoveNext.
								this.var2_filter = (new seq316_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								// The inner filters guarantee the ScheduleVIA and DeductUndChapVIA
								// steps, so only the presence of Section80DDB decides whether the
								// element is yielded.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("Section80DDB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									break;
								this.current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Releases the nested chain once it is exhausted.
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
								
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Early-exit cleanup for the seq316 enumerator.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
				
				public Enumerator(seq315_filter closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq315_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			
			/// <summary>
			/// Keeps the input for the nested filters. It is not read until enumeration starts.
			/// </summary>
			public seq315_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq315_filter
		
		/// <summary>
		/// Middle filter of the Section80DDB chain. It keeps ITR2 elements from seq317 whose first
		/// ScheduleVIA holds DeductUndChapVIA.
		/// </summary>
		private class seq316_filter	: IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The innermost filter is created here, at the first MoveNext.
								this.var2_filter = (new seq317_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								// A rejected element breaks out of the switch and the loop asks
								// seq317 for the next one.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									break;
								this.current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
								
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Disposes seq317's enumerator if iteration stopped early.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
				
				public Enumerator(seq316_filter closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq316_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			
			public seq316_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq316_filter
		
		/// <summary>
		/// Innermost filter of the Section80DDB chain: the ITR2 children of the first input node
		/// that have a ScheduleVIA child.
		/// </summary>
		private class seq317_filter	: IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Only the first item of the input is searched for ITR2 children.
								this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}
								// Passes only ITR2 elements that have a ScheduleVIA child.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)this.var2_filter_elements_qname.Current)))
									break;
								this.current = this.var2_filter_elements_qname.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Released when exhausted, so the outer filters' state 3 finds
								// nothing left open below.
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
								
						}
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}

				#endregion
				
				public Enumerator(seq317_filter closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq317_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
			
			public seq317_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq317_filter
		
		/// <summary>
		/// Same three-item producer, but the number comes from Section80DDB.
		/// </summary>
		private class seq318_seq_	: IEnumerable
		{
			public seq318_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The first item is the captured attribute node.
								this.current = this.closure.var1_create_attribute_qname;
								pos++;
								return true;
								
							case 2:
								this.state = 3;
								// The second item is a new attribute with text "n".
								this.current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Reads the first ScheduleVIA/DeductUndChapVIA/Section80DDB under
								// var3_current and recasts its text as a number string through
								// decimal, integer, unsigned long, decimal and double. For text
								// 40000 it yields the double 40000 as a string.
								this.current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Section80DDB", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));
								pos++;
								return true;
								
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
				
				public Enumerator(seq318_seq_ closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq318_seq_ closure;
				private int state = 1;
			}
			
			/// <summary>
			/// Each call re-reads the Section80DDB value from var3_current.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
		} //seq318_seq_
		
		/// <summary>
		/// Outer filter for Section80E. It keeps items from seq320 whose first ScheduleVIA's first
		/// DeductUndChapVIA holds a Section80E element.
		/// </summary>
		private class seq319_filter	: IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// Wraps the same input in seq320, which in turn wraps seq321.
								this.var2_filter = (new seq320_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								// seq320 has already checked the DeductUndChapVIA step; this test
								// adds the Section80E requirement.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("Section80E", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
									break;
								this.current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Releases seq320's enumerator when it is exhausted.
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
								
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Cleanup for an abandoned enumeration.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
				
				public Enumerator(seq319_filter closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq319_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			
			/// <summary>
			/// Stores the input that is passed down to seq320 and seq321.
			/// </summary>
			public seq319_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq319_filter
		
		/// <summary>
		/// Middle filter for the Section80E chain. It keeps items from seq321 whose first
		/// ScheduleVIA holds DeductUndChapVIA.
		/// </summary>
		private class seq320_filter	: IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				#region IMFEnumerator Members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get
					{
						return pos;
					}
				}

				public object Current
				{
					get
					{
						return current;
					}
				}

				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								this.state = 2;
								// The seq321 enumerator is created on the first MoveNext and read
								// in state 2.
								this.var2_filter = (new seq321_filter(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
								
							case 2:
								if (!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								// Core.First takes the first ScheduleVIA of each item seq321
								// yields, and DeductUndChapVIA must exist under it.
								if (!Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									break;
								this.current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								this.state = 0;
								// Releases the seq321 enumerator at the end of the sequence.
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
								
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Disposes the seq321 enumerator if this one is dropped early.
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}

				#endregion
				
				public Enumerator(seq320_filter closure)
				{
					this.closure = closure;
				}
				
				private object current = null;
				private int pos = 0;
				private MappingMapToExcel_file_2.seq320_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			}
			
			/// <summary>
			/// Input is stored for seq321, which receives it when enumeration begins.
			/// </summary>
			public seq320_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq320_filter
		
		private partial class seq321_filter	: IEnumerable
		{
			/// <summary>
			/// Keeps the input sequence that its enumerator reads through the closure reference.
			/// </summary>
			public seq321_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator each time, so separate enumerations of the same instance do
			/// not share state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private IEnumerable var1_filter_elements_qname;
		} //seq321_filter
	}

}
