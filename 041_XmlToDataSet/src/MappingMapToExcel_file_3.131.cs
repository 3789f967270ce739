/*
 * Builds lazy, nested node sequences that pick ITR3 return elements out of an input document and
 * turn selected carry-forward loss amounts into attribute-plus-text sequences. The filter classes
 * form chains of three in which each stage wraps the next one's enumerator. The innermost stage
 * takes the ITR3 children of the first input item that contain a ScheduleCFL element. The middle
 * stage keeps those whose ScheduleCFL holds a LossCFFromPrev5thYearFromAY element, and the outer
 * stage keeps those whose CarryFwdLossDetail holds one specific loss element. The seq_ classes
 * then yield exactly three items for a given node: a supplied attribute, a new attribute valued
 * "n", and the loss amount converted to a string.
 */
namespace XmlToDataSet
{
	
	/// <summary>
	/// Class representing MappingMapToExcel_file_3
	/// </summary>
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq1396_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Steps through a small state machine: state 1 opens the child enumerator, state 2
				/// pulls candidates until one passes the test, and state 3 releases the child and
				/// ends. The while loop re-enters the switch after each non-returning step, so one
				/// call can advance several states before it yields or finishes. State 0 means
				/// exhausted, and any later call returns false straight away.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							// Only the first item of the captured input sequence is examined. Its
							// ITR3 children, matched by both local name and the ITR3 namespace,
							// become the candidates.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							// When the candidates run out, control moves to state 3 on the next
							// loop pass so the child enumerator is released before false is
							// returned.
							if (!this.var2_filter_elements_qname.MoveNext())
							{
								this.state = 3;
								break;
							}
							// A candidate passes only if it has at least one ScheduleCFL child in
							// the master namespace. A failing candidate falls through to break,
							// and the loop stays in state 2 to test the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								// Position counts the items yielded so far, so the first match
								// reports 1.
								this.pos++;
								return true;
							}
							break;
						// The child enumerator is disposed here on normal completion. Setting the
						// field to null afterwards keeps a later Dispose from handing the same
						// enumerator over a second time.
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers early abandonment, for example a caller that stops iterating before state
				/// 3 runs, by releasing whatever child enumerator is still open.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence built around one node. The node's LossFrmSpecBusCF amount,
		/// reached through ScheduleCFL, LossCFFromPrev5thYearFromAY and CarryFwdLossDetail,
		/// supplies the third item.
		/// </summary>
		private class seq1397_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose ScheduleCFL descendant path is read for the amount.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq1397_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1397_seq_.Enumerator(this);
			}
			/// <summary>
			/// Each call to GetEnumerator gets a new instance, so separate enumerations share only
			/// the read-only closure fields.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1397_seq_ closure;
				/// <summary>
				/// Starts at 1. Each MoveNext call moves it forward by exactly one step, and 0
				/// marks the end.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1397_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0 rather than back to 1, so MoveNext returns false after Reset
				/// instead of replaying the three items.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far: 1 after the first MoveNext and 3 after the last.
				/// </summary>
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each case yields one item and sets the next state before returning, so the
				/// sequence has exactly three items. A fourth call finds state 0, skips the loop
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (this.state != 0)
					{
						switch (this.state)
						{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// A new attribute is created on every enumeration, with the closure's
							// name and the boxed string "n" as its value.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							this.pos++;
							return true;
						// The final case sets state 0 before returning true. This makes the amount
						// the last item without needing a separate terminating case.
						case 3:
							this.state = 0;
							// Walks ScheduleCFL, LossCFFromPrev5thYearFromAY, CarryFwdLossDetail
							// and LossFrmSpecBusCF, taking the first match at each level. It then
							// parses the text as a decimal and converts it through integer, ulong,
							// decimal and double to a string. The integer step means a value such
							// as "2500.75" no longer carries its fractional part when it becomes
							// text.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecBusCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							this.pos++;
							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no child enumerator, and every item is
				/// computed inside a single MoveNext call.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage of the LossFrmSpecifiedBusCF chain. It passes on only those ITR3 elements,
		/// already filtered by seq1399_filter, whose carry-forward detail contains that loss
		/// element.
		/// </summary>
		private class seq1398_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1398_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1398_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1398_filter closure;
				/// <summary>
				/// Holds the enumerator of the middle stage. It is non-null only between state 1
				/// and the end of the sequence or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1398_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							// The stage below is created lazily on the first MoveNext and receives
							// the same input sequence, so no work is done until enumeration
							// starts.
							this.var2_filter = new seq1399_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter.MoveNext())
							{
								this.state = 3;
								break;
							}
							// The path descends ScheduleCFL, LossCFFromPrev5thYearFromAY and
							// CarryFwdLossDetail, taking only the first element at each level. A
							// LossFrmSpecifiedBusCF element under a second CarryFwdLossDetail
							// would therefore not be seen.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						// Reached once the inner stage reports no more items; it disposes that
						// stage, which in turn has already disposed its own child.
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Disposing the middle stage early cascades, because its own Dispose releases the
				/// innermost enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage: it keeps the ITR3 elements from seq1400_filter whose first ScheduleCFL
		/// child has a LossCFFromPrev5thYearFromAY child.
		/// </summary>
		private class seq1399_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1399_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1399_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1399_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1399_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							// Wraps the innermost stage over the same input, so the ScheduleCFL
							// test always runs before the test below.
							this.var2_filter = new seq1400_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter.MoveNext())
							{
								this.state = 3;
								break;
							}
							// Because the innermost stage guarantees a ScheduleCFL child, the
							// First call here always has an element to return for items that reach
							// this point.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the LossFrmSpecifiedBusCF chain, with the same logic as
		/// seq1396_filter: ITR3 children of the first input item that contain ScheduleCFL.
		/// </summary>
		private class seq1400_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1400_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1400_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1400_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1400_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							// Items after the first in the input sequence are ignored. An empty
							// input leaves First with nothing to return.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter_elements_qname.MoveNext())
							{
								this.state = 3;
								break;
							}
							// The test only checks that a ScheduleCFL child exists; the deeper
							// checks belong to the outer stages.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq1397_seq_, but the amount comes from LossFrmSpecifiedBusCF,
		/// the element the seq1398 chain tests for.
		/// </summary>
		private class seq1401_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1401_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1401_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1401_seq_ closure;
				private int state = 1;
				public Enumerator(seq1401_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							// The caller's attribute node is handed on as is, not copied here.
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							// Second item: a fresh attribute named by the closure's QName with the
							// text "n".
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Converts the first LossFrmSpecifiedBusCF value under the first
							// CarryFwdLossDetail, LossCFFromPrev5thYearFromAY and ScheduleCFL. The
							// chain runs parse decimal, truncate to integer, ulong, decimal,
							// double and finally string, and this string is the last of the three
							// items.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							this.pos++;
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
		/// Outer stage of the STCGLossCF chain, built like seq1398_filter but testing for a
		/// short-term capital-gain loss element under CarryFwdLossDetail.
		/// </summary>
		private class seq1402_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1402_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1402_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1402_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1402_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							// Builds the seq1403 stage over the captured input only when
							// enumeration begins.
							this.var2_filter = new seq1403_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter.MoveNext())
							{
								this.state = 3;
								break;
							}
							// Keeps a candidate only if STCGLossCF exists under the first
							// CarryFwdLossDetail of the first LossCFFromPrev5thYearFromAY of the
							// first ScheduleCFL.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Middle stage of the STCGLossCF chain; it repeats the LossCFFromPrev5thYearFromAY test of
		/// seq1399_filter over seq1404_filter's output.
		/// </summary>
		private class seq1403_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1403_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1403_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1403_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1403_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							this.var2_filter = new seq1404_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter.MoveNext())
							{
								this.state = 3;
								break;
							}
							// Items that fail the test are skipped without being yielded, and
							// Position counts only the items that pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost stage of the STCGLossCF chain, selecting ITR3 children of the first input item
		/// that have a ScheduleCFL child.
		/// </summary>
		private class seq1404_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1404_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1404_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1404_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1404_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							// Namespace matters: the ITR3 element is matched in the ITR3
							// namespace, while every nested element is matched in the master
							// namespace.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR3", @"http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter_elements_qname.MoveNext())
							{
								this.state = 3;
								break;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current)))
							{
								this.current = this.var2_filter_elements_qname.Current;
								this.pos++;
								return true;
							}
							break;
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose final item is the STCGLossCF amount read from the context
		/// node, in the same order as the other seq_ classes.
		/// </summary>
		private class seq1405_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq1405_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1405_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1405_seq_ closure;
				private int state = 1;
				public Enumerator(seq1405_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return true;
						case 2:
							this.state = 3;
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
							this.pos++;
							return true;
						case 3:
							this.state = 0;
							// Follows the same first-match path as the STCGLossCF filter above and
							// applies the decimal, integer, ulong, decimal, double, string
							// conversion chain before yielding the text.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"STCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))));
							this.pos++;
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
		/// Outer stage of the LTCGLossCF chain; it wraps seq1407_filter and keeps only ITR3
		/// elements whose carry-forward detail contains LTCGLossCF.
		/// </summary>
		private class seq1406_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1406_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1406_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1406_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq1406_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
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
							// The seq1407 stage is started here with the same input sequence the
							// outer stage received.
							this.var2_filter = new seq1407_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!this.var2_filter.MoveNext())
							{
								this.state = 3;
								break;
							}
							// As with the other outer stages, only the first element at each level
							// of the ScheduleCFL path is inspected before the existence test for
							// LTCGLossCF.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LTCGLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"LossCFFromPrev5thYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)this.var2_filter.Current)))))))))
							{
								this.current = this.var2_filter.Current;
								this.pos++;
								return true;
							}
							break;
						case 3:
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
							return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}
		private partial class seq1407_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence passed down unchanged when the enumerator opens its own child stage.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1407_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1407_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1407_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Begins at 1 like every enumerator here, so the first MoveNext call performs the
				/// setup step.
				/// </summary>
				private int state = 1;
				public Enumerator(seq1407_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Parks the enumerator in its finished state and zeroes the count.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}
	}
}
