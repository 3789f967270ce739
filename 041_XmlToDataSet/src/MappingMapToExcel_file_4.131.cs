/*
 * Lazily enumerates parts of an income-tax XML tree, using hand-written state machines whose
 * MoveNext advances one step per call. Three filters are stacked, innermost first, and each pulls
 * items from the one below. The innermost takes the first item of its input, lists its ITR4
 * elements and keeps those with a ScheduleCFL child. The middle keeps those whose first
 * ScheduleCFL holds LossCFFromPrev7thYearFromAY, and the outer keeps those whose
 * CarryFwdLossDetail holds a named loss element. The seq_ classes yield two attribute nodes the
 * caller gives them, then one number read from a loss element and rewritten as text.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection.Emit;
	using System.Xml.Schema;
	using System.Xml.Xsl;
	using Altova;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq1397_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IEnumerator Members
				
				/// <summary>
				/// Steps through the states. State 1 opens the ITR4 element list, state 2 yields
				/// the next element that passes the test, state 3 releases the list and ends, and
				/// state 0 means the pass is over.
				/// </summary>
				public bool MoveNext()
				{
					// Each pass of the loop runs one state. A state that only sets up or skips an
					// item breaks out of the switch and loops again, so one call can pass over
					// many rejected elements before it returns.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The list is opened on the first MoveNext call and not in the
								// constructor, so no search runs until a caller starts to iterate.
								// Only the first item of closure.var1_filter_elements_qname is
								// searched; any later items are never looked at.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								// When the ITR4 list is used up, state 3 runs on the next loop
								// pass, releases the list and returns false.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
								}
								else
								{
									// An element is kept only if it has at least one ScheduleCFL
									// element from the master namespace under it. Rejected
									// elements fall through to break, so state stays 2 and the
									// loop asks for the next one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										// pos counts only kept elements. If the list yields A, B
										// and C and only B has a ScheduleCFL, pos ends at 1 with
										// Current set to B.
										pos++;
										return true;
									}
								}
								break;
							
							// Setting state to 0 before returning makes any later MoveNext call
							// return false at once.
							case 3:state = 0;
								// Nulling the field after release keeps both this path and Dispose
								// from holding a finished enumerator.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner list. After state 3 has run,
				/// the field is already null when this is reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
			}
		}
		
		/// <summary>
		/// Yields exactly three items in a fixed order: the first attribute node, the second
		/// attribute node, then the BusLossOthThanSpecLossCF value under var3_current, written as
		/// text.
		/// </summary>
		private class seq1398_seq_ : IEnumerable
		{
			/// <summary>
			/// These nodes are handed over as they are and yielded without change in states 1 and
			/// 2.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node the loss path in state 3 starts from.
			/// </summary>
			private IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first attribute node.
				/// </summary>
				private int state = 1;
				
				private seq1398_seq_ closure;
				
				private object current;
				/// <summary>
				/// Goes up by one for each item yielded, so it reaches 3 after a full pass.
				/// </summary>
				private int pos;
				
				public Enumerator(seq1398_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				/// <summary>
				/// Puts state at 0, not 1, so after Reset the next MoveNext returns false instead
				/// of starting over.
				/// </summary>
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
				/// Each case sets the next state before it returns, so calls yield var1, then var2,
				/// then the computed value, and the fourth call finds state 0 and returns false.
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
								// Takes the first element at each step of ScheduleCFL,
								// LossCFFromPrev7thYearFromAY, CarryFwdLossDetail and
								// BusLossOthThanSpecLossCF, reads its text and parses it as a
								// decimal. The value then goes through integer and unsigned long
								// forms, back to decimal, then to double, and DoubleToString
								// writes it out as text. For a text of 1200, each step keeps the
								// whole number 1200.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing is released because this enumerator opens no inner enumerator. It only
				/// reads fields of its closure.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			/// <summary>
			/// A new Enumerator is made on each call, so each foreach starts at state 1 and gets
			/// its own inner enumerators.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1398_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}

		/// <summary>
		/// The outer filter of its chain. From the items seq1400_filter yields, it keeps those
		/// whose ScheduleCFL/LossCFFromPrev7thYearFromAY/CarryFwdLossDetail path holds a
		/// LossFrmSpecBusCF element, the same element seq1402_seq_ reads.
		/// </summary>
		private class seq1399_filter : IEnumerable
		{
			/// <summary>
			/// The input is only stored here and is passed down unchanged to seq1400_filter when
			/// the pass starts.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1399_filter closure;
				
				/// <summary>
				/// Holds the seq1400_filter enumerator from state 1 until state 3 or Dispose
				/// releases it.
				/// </summary>
				private IEnumerator var2_filter;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1399_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
				/// Follows the same states as the other filters: open the inner filter, yield each
				/// item that passes, then release the inner filter and stop.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Wrapping seq1400_filter means every item seen here has already
								// passed both lower tests, so the First calls in the test below
								// are given an existing ScheduleCFL and
								// LossCFFromPrev7thYearFromAY.
								var2_filter = new seq1400_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
								}
								else
								{
									// At each level only the first matching element is followed. A
									// second ScheduleCFL or CarryFwdLossDetail is never checked,
									// even if it holds the wanted loss element.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							
							// Releasing the inner filter here also releases the ITR4 list that
							// seq1401_filter holds below it.
							case 3:state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1399_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}

		/// <summary>
		/// The middle filter of its chain. It keeps items from seq1401_filter whose first
		/// ScheduleCFL holds a LossCFFromPrev7thYearFromAY element.
		/// </summary>
		private class seq1400_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1400_filter closure;
				
				private IEnumerator var2_filter;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1400_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is given the same input as this one, so the
								// chain below starts from that same first item.
								var2_filter = new seq1401_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
								}
								else
								{
									// The ScheduleCFL test below has already passed for every item
									// that reaches this point, so First gets a node here. Items
									// without the year element are skipped.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							
							case 3:state = 0;
								// After state 3, Dispose finds var2_filter already null.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1400_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
		
		/// <summary>
		/// The innermost filter of the seq1399 chain. It matches seq1397_filter step for step: ITR4
		/// elements under the first input item that hold a ScheduleCFL.
		/// </summary>
		private class seq1401_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1401_filter closure;
				
				private IEnumerator var2_filter_elements_qname;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1401_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// An empty input or a first item with no ITR4 elements gives an
								// empty list, and the pass ends on the next loop through state 2
								// and state 3.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
								}
								else
								{
									// Only ScheduleCFL elements in the master namespace count,
									// while ITR4 itself is matched in the ITR4 namespace.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								break;
							
							case 3:state = 0;
								// Releases the ITR4 list as soon as it is used up, even if the
								// caller never calls Dispose.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1401_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}

		/// <summary>
		/// Same three-item sequence as seq1398_seq_, but the third item comes from
		/// LossFrmSpecBusCF. seq1399_filter tests for that element.
		/// </summary>
		private class seq1402_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1402_seq_ closure;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1402_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item returned is the node given as the first
								// constructor argument, with no change.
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
								// Same lookup and conversion chain as seq1398_seq_, with
								// LossFrmSpecBusCF as the last step. For a text of 0, the parse
								// gives 0 and the text DoubleToString makes comes from the double
								// 0.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Has no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1402_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}

		/// <summary>
		/// The outer filter of a second chain, built like seq1399_filter. It keeps items whose
		/// CarryFwdLossDetail holds LossFrmSpecifiedBusCF, the element seq1406_seq_ reads.
		/// </summary>
		private class seq1403_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1403_filter closure;
				
				private IEnumerator var2_filter;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1403_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opens seq1404_filter, which in turn opens seq1405_filter, so one
								// MoveNext here may drive all three levels.
								var2_filter = new seq1404_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
								}
								else
								{
									// Same four-step path as in seq1399_filter, ending at
									// LossFrmSpecifiedBusCF. This is a different element name from
									// LossFrmSpecBusCF.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							
							case 3:state = 0;
								// Releases the whole chain below, because each filter's Dispose
								// passes the release down to its own inner enumerator.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1403_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}

		/// <summary>
		/// Middle filter of the second chain. It matches seq1400_filter but takes its items from
		/// seq1405_filter.
		/// </summary>
		private class seq1404_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1404_filter closure;
				
				private IEnumerator var2_filter;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1404_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opened only on the first MoveNext, with the input stored by the
								// constructor.
								var2_filter = new seq1405_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
								}
								else
								{
									// Keeps the item only if its first ScheduleCFL has a
									// LossCFFromPrev7thYearFromAY element. Otherwise state stays 2
									// and the next item is pulled.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							
							case 3:state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1404_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
		
		/// <summary>
		/// Innermost filter of the second chain, with the same ITR4 and ScheduleCFL test as
		/// seq1401_filter.
		/// </summary>
		private class seq1405_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1405_filter closure;
				
				private IEnumerator var2_filter_elements_qname;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1405_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input item is searched, so extra items in the
								// input have no effect on the result.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
								}
								else
								{
									// ITR4 elements without a ScheduleCFL child are dropped here,
									// before the upper filters run their tests.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								break;
							
							case 3:state = 0;
								// Clears the field so that a later Dispose does not release the
								// list a second time.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1405_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}

		/// <summary>
		/// Three-item sequence like seq1398_seq_. Its third item comes from LossFrmSpecifiedBusCF,
		/// the element seq1403_filter tests for.
		/// </summary>
		private class seq1406_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1406_seq_ closure;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1406_seq_ closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
								// Moving to state 3 before returning makes the next call compute
								// the loss value.
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Follows ScheduleCFL, LossCFFromPrev7thYearFromAY,
								// CarryFwdLossDetail and LossFrmSpecifiedBusCF, taking the first
								// element at each step, then parses the text and converts it
								// through the same numeric types as the other seq_ classes.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1406_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		}

		/// <summary>
		/// Outer filter of a third chain. It keeps items from seq1408_filter whose
		/// CarryFwdLossDetail holds an STCGLossCF element.
		/// </summary>
		private class seq1407_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				
				private seq1407_filter closure;
				
				private IEnumerator var2_filter;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1407_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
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
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Starts the pass by opening seq1408_filter on the same stored
								// input.
								var2_filter = new seq1408_filter (closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
								}
								else
								{
									// Same path as the other outer filters, ending at STCGLossCF.
									// An item without that element is skipped and does not change
									// pos.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								break;
							
							case 3:state = 0;
								// Ends the pass for good: state 0 makes any later MoveNext return
								// false.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
				#endregion
			}
			
			#region IEnumerable Members
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			public seq1407_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}

		private partial class seq1408_filter : IEnumerable
		{
			/// <summary>
			/// Stored input that the enumerator reads through its closure field.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, so the first MoveNext begins by setting up the pass.
				/// </summary>
				private int state = 1;
				
				private seq1408_filter closure;
				
				/// <summary>
				/// The inner enumerator that this filter reads items from. MoveNext or Dispose
				/// releases it.
				/// </summary>
				private IEnumerator var2_filter;
				
				private object current;
				private int pos;
				
				public Enumerator(seq1408_filter closure)
				{
					this.closure = closure;
				}
				
				#region IEnumerator Members
				
				/// <summary>
				/// Sets state to 0, so after Reset the enumerator yields nothing.
				/// </summary>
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
				
				#endregion
			}
			
			#region IEnumerable Members
			
			/// <summary>
			/// Each call builds a separate Enumerator over this same stored input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#endregion
				
			/// <summary>
			/// Only stores the input. No elements are read until an enumerator's first MoveNext.
			/// </summary>
			public seq1408_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		}
	}
}
