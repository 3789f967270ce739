/*
 * Selects ITR4 elements from an Altova node tree through lazy, state-machine enumerators and emits
 * three-item rows from their ScheduleCFL data. The work is split into three chains of filters. In
 * each chain the innermost filter (seq1552, seq1556, seq1560) yields the ITR4 children of the
 * input's first node that contain ScheduleCFL, and the middle filter (seq1551, seq1555, seq1559)
 * keeps those whose first ScheduleCFL holds LossCFFromPrev2ndYearFromAY, while seq1554 and seq1558
 * add a test for LossFrmSpecBusCF or LossFrmSpecifiedBusCF under CarryFwdLossDetail. The seq_
 * classes yield two given attribute nodes followed by one amount, read under a current node and
 * written as a number string. Each filter enumerator reads from its inner enumerator only inside
 * MoveNext and disposes it when the inner sequence runs out or when Dispose is called.
 */
using System;

using Altova.Mapforce;
#region XQuery/XSLT extension functions used in this source file

using fx = Altova.Functions.Core;

#endregion

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1551_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// States: 1 opens the inner seq1552 enumerator, 2 pulls and tests one item per
				/// pass, 3 disposes the inner enumerator and ends, 0 means finished. A break only
				/// leaves the switch, so the while loop goes straight on to the next state, and the
				/// method returns only on a match or at the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built on the first MoveNext, so nothing is
								// read from the tree before enumeration starts; it receives the
								// same input sequence this filter was given.
								var2_filter = new seq1552_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleCFL child is tested, so a later
								// ScheduleCFL sibling that holds the wanted element does not make
								// the item pass.
								IMFNode scheduleCFL = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
								if (fx.Exists(fx.FilterElements(fx.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), scheduleCFL)))
								{
									// The ITR4 element itself is yielded, not the ScheduleCFL node
									// below it, and pos counts the items yielded so far.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								// Setting state 0 before returning makes every later MoveNext
								// return false at once, without touching the inner enumerator that
								// was just released.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Can be called before, during or after enumeration; clearing the field keeps this
				/// class from passing the same inner enumerator to MFEnumerator.Dispose twice.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter of the first chain: yields the ITR4 children of the first node of the
		/// input sequence that contain at least one ScheduleCFL element.
		/// </summary>
		private class seq1552_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence; only its first item is used, as the root under which ITR4
			/// children are looked for.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1552_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked again and two enumerators share no position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1552_filter closure;
				/// <summary>
				/// Walks the root's ITR4 children; it is null before the first MoveNext and again
				/// after the end or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 = not started, 2 = iterating, 3 = releasing the inner enumerator, 0 =
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1552_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Any items after the first in the input sequence are ignored.
								IMFNode root = (IMFNode)fx.First(closure.var1_filter_elements_qname);
								// Matching is by qualified name, so a child named ITR4 in another
								// namespace is skipped.
								var2_filter_elements_qname = fx.FilterElements(fx.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), root).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// This is only an existence test; what the ScheduleCFL element
								// contains is checked by the outer filters.
								if (fx.Exists(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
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

				/// <summary>
				/// Counts yielded items: it is 1 after the first match and does not change on calls
				/// that return false.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// This does not restart the sequence: with state 0 every later MoveNext returns
				/// false, and only pos goes back to 0. Call GetEnumerator again to walk the items
				/// anew.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Holds the last yielded item; after MoveNext returns false it still holds the
				/// last match, or null if nothing matched.
				/// </summary>
				public object Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Fixed three-item sequence: the two attribute nodes given to the constructor, then the
		/// amount taken from BusLossOthThanSpecLossCF under the third node.
		/// </summary>
		private class seq1553_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose ScheduleCFL, LossCFFromPrev2ndYearFromAY and CarryFwdLossDetail path
			/// leads to the amount; it is read only when the third item is produced.
			/// </summary>
			private IMFNode var3_current;

			public seq1553_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current = null;
				private int pos = 0;
				private seq1553_seq_ closure;
				private int state = 1;

				public Enumerator(seq1553_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Each call yields one item and moves the state on: 1 gives the first node, 2 the
				/// second, and 3 computes the amount and sets state 0. A full run therefore sees
				/// pos 1, 2 and 3, and the fourth call returns false.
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
								// Each step of the path takes only the first matching child of the
								// node found by the step before.
								IMFNode scheduleCFL = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
								IMFNode lossYear = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), scheduleCFL));
								IMFNode lossDetail = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), lossYear));
								IMFNode amount = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), lossDetail));
								// The text is parsed as a decimal, taken to an integer, through
								// unsigned long and back to decimal, then to double and to string.
								// The emitted value is therefore a whole number: text 1500 comes
								// out as the double string form of 1500, and any fractional part
								// is gone after the integer step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(amount)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
							
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// As in the filters, later MoveNext calls return false instead of yielding the
				/// three items again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the second chain: keeps items from seq1555 whose first ScheduleCFL,
		/// LossCFFromPrev2ndYearFromAY, CarryFwdLossDetail path holds a LossFrmSpecBusCF element.
		/// </summary>
		private class seq1554_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1554_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1554_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1554_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Same state layout as the seq1551 enumerator, with a deeper test in state 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// seq1555 builds seq1556 on its own first MoveNext, so the three
								// filters of this chain are opened one inside another when the
								// first value is requested.
								var2_filter = new seq1555_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// seq1555 has already required that the first ScheduleCFL contains
								// LossCFFromPrev2ndYearFromAY, so lossYear is present here;
								// CarryFwdLossDetail has not been checked by any earlier filter.
								IMFNode scheduleCFL = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
								IMFNode lossYear = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), scheduleCFL));
								IMFNode lossDetail = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), lossYear));
								// Only existence is tested; the number itself is not read in this
								// filter.
								if (fx.Exists(fx.FilterElements(fx.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), lossDetail)))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releasing the inner enumerator also ends the filters beneath it
								// only as far as MFEnumerator.Dispose passes the call on.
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

				public int Position
				{
					get { return pos; }
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}

		/// <summary>
		/// Middle filter of the second chain: the same test as seq1551, applied to the output of
		/// seq1556.
		/// </summary>
		private class seq1555_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1555_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1555_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1555_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter gets the untouched input sequence; each chain
								// starts again from that sequence's first node.
								var2_filter = new seq1556_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// As in seq1551, only the first ScheduleCFL child of each ITR4
								// item decides whether the item passes.
								IMFNode scheduleCFL = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
								if (fx.Exists(fx.FilterElements(fx.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), scheduleCFL)))
								{
									// The ITR4 element is passed on unchanged, so the outer filter
									// can walk the same path from the top again.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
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
				
				public int Position
				{
					get { return pos; }
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}

		/// <summary>
		/// Innermost filter of the second chain, with the same logic as seq1552: it yields the ITR4
		/// children of the input's first node that contain ScheduleCFL.
		/// </summary>
		private class seq1556_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1556_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1556_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1556_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is used as the root.
								IMFNode root = (IMFNode)fx.First(closure.var1_filter_elements_qname);
								var2_filter_elements_qname = fx.FilterElements(fx.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), root).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the presence of ScheduleCFL is tested; its children are
								// tested by seq1555 and seq1554.
								if (fx.Exists(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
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

				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Ends the sequence rather than restarting it, as in the other enumerators.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1553, but the third item comes from LossFrmSpecBusCF.
		/// </summary>
		private class seq1557_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1557_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1557_seq_ closure;
				private int state = 1;

				public Enumerator(seq1557_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Yields the first attribute node, then the second, then the computed amount, and
				/// returns false after that.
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
								IMFNode scheduleCFL = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
								IMFNode lossYear = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), scheduleCFL));
								IMFNode lossDetail = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), lossYear));
								// Each step keeps only the first matching child, as in seq1553.
								IMFNode amount = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), lossDetail));
								// Same conversion chain as seq1553, so only the whole-number part
								// of the amount reaches the output string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(amount)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
				}
				
				public int Position
				{
					get { return pos; }
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the third chain: like seq1554, but it requires a LossFrmSpecifiedBusCF
		/// element under the first CarryFwdLossDetail.
		/// </summary>
		private class seq1558_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1558_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1558_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1558_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Opens seq1559, which in turn opens seq1560, so all three filters
								// of this chain start reading only when the first value is
								// requested.
								var2_filter = new seq1559_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								IMFNode scheduleCFL = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
								IMFNode lossYear = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), scheduleCFL));
								IMFNode lossDetail = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), lossYear));
								// The local name differs from the one seq1554 tests, and the
								// qualified-name match treats the two as different elements.
								if (fx.Exists(fx.FilterElements(fx.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), lossDetail)))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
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
				
				public int Position
				{
					get { return pos; }
				}
								
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}
		/// <summary>
		/// Middle filter of the third chain: the same LossCFFromPrev2ndYearFromAY test as seq1551
		/// and seq1555, over the output of seq1560.
		/// </summary>
		private class seq1559_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1559_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1559_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1559_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1560_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								IMFNode scheduleCFL = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current));
								// Only the first ScheduleCFL child is checked.
								if (fx.Exists(fx.FilterElements(fx.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), scheduleCFL)))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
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

				public int Position
				{
					get { return pos; }
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}

		/// <summary>
		/// Innermost filter of the third chain, with the same logic as seq1552 and seq1556.
		/// </summary>
		private class seq1560_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1560_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1560_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1560_filter closure)
				{
					this.closure = closure;
				}

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is used as the root.
								IMFNode root = (IMFNode)fx.First(closure.var1_filter_elements_qname);
								var2_filter_elements_qname = fx.FilterElements(fx.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), root).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Existence test only; the deeper elements are tested by seq1559
								// and seq1558.
								if (fx.Exists(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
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

				public int Position
				{
					get { return pos; }
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}

		/// <summary>
		/// Same three-item shape as seq1553 and seq1557, with the third item taken from
		/// LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq1561_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;

			public seq1561_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1561_seq_ closure;
				private int state = 1;

				public Enumerator(seq1561_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Yields the first attribute node, then the second, then the computed amount; pos
				/// runs 1, 2, 3 before the call that returns false.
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
								IMFNode scheduleCFL = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current));
								IMFNode lossYear = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("LossCFFromPrev2ndYearFromAY", "http://incometaxindiaefiling.gov.in/master"), scheduleCFL));
								IMFNode lossDetail = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/master"), lossYear));
								// The path is followed through first matches only, ending at
								// LossFrmSpecifiedBusCF.
								IMFNode amount = (IMFNode)fx.First(fx.FilterElements(fx.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/master"), lossDetail));
								// Same conversion chain as the other seq_ classes, so a fractional
								// part is lost at the integer step before the value becomes a
								// string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(amount)))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				public int Position
				{
					get { return pos; }
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public object Current
				{
					get { return this.current; }
				}
			}
		}

		private partial class seq1562_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence given at construction.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1562_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator that starts at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos = 0;
				private seq1562_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 like the other filter enumerators in this file.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1562_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 and pos to 0, as in the other enumerators, without releasing
				/// var2_filter.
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
					get { return this.current; }
				}
			}
		}

	}
}
