/*
 * Builds lazy sequences over an income tax return XML tree, in two kinds. The filter kinds walk
 * the ITR4 children of the first node of a source sequence and yield only those whose first
 * PartB-TI child holds a given element, such as DeductionsUnderScheduleVIA or ProfBusGain. The seq
 * kinds yield exactly three items for one node: two attribute nodes given to the constructor, then
 * one PartB-TI amount turned into a whole number and back into a string. Each enumerator is a
 * state machine driven by MoveNext: 1 means not started and 0 means finished, and the filter kinds
 * also use 2 to resume the inner scan and 3 to clean up. MoveNext must be called before Current is
 * read, and Dispose releases a filter's inner enumerator when a caller stops early.
 */
namespace XmlToDataSet
{
	using Altova.Mapforce;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using System.Web;
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region ForSomeSeq213
		private partial class seq213_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Resumes where the last call stopped by switching on state: 1 falls out of the
				/// switch to start the scan, 2 jumps back into the loop at L0, 3 jumps to the
				/// cleanup at L1, and 0 skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every path inside this loop returns, so it only repeats through the continue
					// in the default case.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						// State 2 is set before the inner enumerator exists, so any call after the
						// first match resumes at L0 instead of opening a new scan.
						state = 2;
						// Opens the scan over the ITR4 children of the first node of the source
						// sequence; it lives in a field so the next call continues from the same
						// child.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// Target for state 2: a resumed call lands here and advances the inner
						// enumerator past the element it last returned.
						L0: ;
						while (true)
						{
							state = 2;
							// When the ITR4 children run out, the code moves to cleanup; state 3
							// is the state that resumes at L1.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An element matches only if DeductionsUnderScheduleVIA exists under
							// its first PartB-TI child. With three ITR4 children where only the
							// second has it, the first call skips one and returns the second, and
							// the next call reaches the end and returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionsUnderScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) break;
							// No match: stay in state 2 and test the next ITR4 child in the same
							// call.
							state = 2;
						}
						// Yields the matching ITR4 element itself; state is still 2, so the
						// following call picks up at L0.
						this.current = var2_filter_elements_qname.Current;
						// pos counts matches, so Position is 1 after the first match and 2 after
						// the second.
						pos++;
						return true;
						// Target for state 3 and for the end of the scan.
						L1: ;
						// State 0 first, so any call after this one returns false without touching
						// the released enumerator.
						state = 0;
						// Releases the inner enumerator; nulling the field means a later Dispose
						// call receives null rather than the spent enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					// Reached when state is 0 on entry, that is after the scan has ended.
					return false;
				}

				/// <summary>
				/// Frees the inner scan when the caller stops early; state is left unchanged.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		#endregion
			
		#region ForSomeSeq214
		/// <summary>
		/// Yields three items in fixed order for one node: the first attribute node, the second
		/// attribute node, then the DeductionsUnderScheduleVIA amount of that node's first PartB-TI
		/// child as a whole-number string.
		/// </summary>
		private class seq214_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last item yielded; null until the first MoveNext.
				/// </summary>
				private object current;
				private int pos = 0;
				/// <summary>
				/// Starts at 1; 2 and 3 select the second and third items, and 0 means all three
				/// have been given.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Sequence object whose three fields supply what this enumerator yields.
				/// </summary>
				private seq214_seq_ closure;
				public Enumerator(seq214_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, not 1, so a MoveNext after Reset returns false; pos goes back
				/// to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far, from 0 before the first call up to 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Each call yields one item and advances state by one step, so four calls return
				/// true, true, true, then false.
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
								// Takes the text of the first DeductionsUnderScheduleVIA under the
								// first PartB-TI of var3_current, parses it as a decimal, makes it
								// a whole number, passes it through an unsigned long and back to
								// decimal, then to double and to a string. Text such as 1500.75
								// therefore comes out with no fractional part. The element is read
								// only now, when the third item is asked for.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionsUnderScheduleVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, after the third item or after Reset.
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Empty because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

			/// <summary>
			/// Yielded as the first item, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			/// <summary>
			/// Yielded as the second item, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			/// <summary>
			/// Node whose PartB-TI amount is converted into the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; 

			/// <summary>
			/// Only stores the three nodes; nothing is parsed until enumeration reaches the third
			/// item.
			/// </summary>
			public seq214_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current; 
			}
			/// <summary>
			/// Each call gives a new enumerator at state 1, so the same sequence can be walked more
			/// than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq215
		/// <summary>
		/// Same three-item order as seq214_seq_, with the third item taken from the TotalIncome
		/// child of the first PartB-TI.
		/// </summary>
		private class seq215_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// 1 before the first item, 2 and 3 for the next two items, 0 when done.
				/// </summary>
				private int state = 1;
				private seq215_seq_ closure;
				public Enumerator(seq215_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Leaves state 0, so MoveNext returns false after Reset.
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
				/// <summary>
				/// Yields the two stored attribute nodes, then the converted amount, one item per
				/// call.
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
								// TotalIncome text is parsed as a decimal, made whole, passed
								// through an unsigned long, then turned into a double and a
								// string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Nothing to release; this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			/// <summary>
			/// Node read for TotalIncome when the third item is produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; 

			public seq215_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current; 
			}
			/// <summary>
			/// A new enumerator per call, starting at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq216
		/// <summary>
		/// Same scan as seq213_filter, keeping ITR4 elements whose first PartB-TI child holds
		/// NetAgricultureIncomeOrOtherIncomeForRate.
		/// </summary>
		private class seq216_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq216_filter closure;
				/// <summary>
				/// Inner ITR4 scan; null before the first MoveNext and after the scan ends or
				/// Dispose runs.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq216_filter closure)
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
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Jumps on state: 1 opens the scan, 2 resumes it at L0, 3 goes to cleanup at L1,
				/// and 0 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						// Set before the scan opens so the next call resumes at L0 and does not
						// restart it.
						state = 2;
						// Children are taken from the first node of the source sequence only;
						// later source nodes are not read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Any number of ITR4 children may be skipped in one call before a
							// match is found.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgricultureIncomeOrOtherIncomeForRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						// Yields the ITR4 element; the inner enumerator stays open for the next
						// call.
						this.current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						// State 0 makes any later call return false at once.
						state = 0;
						// Releases the spent scan and clears the field so Dispose finds null.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Releases the inner scan when enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

			/// <summary>
			/// Source sequence whose first node is the parent searched for ITR4 children.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 

			/// <summary>
			/// Stores the source only; the scan starts on the first MoveNext.
			/// </summary>
			public seq216_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			/// <summary>
			/// Each call opens its own scan, so two enumerators of one filter do not share a
			/// position.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq217
		/// <summary>
		/// Three-item sequence whose third item is the NetAgricultureIncomeOrOtherIncomeForRate
		/// amount of the first PartB-TI child of var3_current.
		/// </summary>
		private class seq217_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Step counter: 1 first item, 2 second, 3 third, 0 finished.
				/// </summary>
				private int state = 1;
				private seq217_seq_ closure;
				public Enumerator(seq217_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Gives the two attribute nodes and then the converted amount, one per call.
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
								// The amount text is parsed, made whole, sent through an unsigned
								// long and back, then turned into a double and a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetAgricultureIncomeOrOtherIncomeForRate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Empty: no inner enumerator to free.
				/// </summary>
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			/// <summary>
			/// Node read for the amount only when the third item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; 

			public seq217_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq218
		/// <summary>
		/// Three-item sequence like seq214_seq_, with the third item taken from the AggregateIncome
		/// child of the first PartB-TI.
		/// </summary>
		private class seq218_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq218_seq_ closure;
				public Enumerator(seq218_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// One item per call; the fourth call returns false.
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
								// AggregateIncome text goes through the same decimal,
								// whole-number, unsigned long, double and string steps.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AggregateIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Nothing to release here.
				/// </summary>
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var3_current; 

			public seq218_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq219
		/// <summary>
		/// Same scan as seq213_filter, keeping ITR4 elements whose first PartB-TI child holds
		/// LossesOfCurrentYearCarriedFwd.
		/// </summary>
		private class seq219_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq219_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq219_filter closure)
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
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// State 1 starts the scan, 2 resumes it, 3 and the end of the scan lead to
				/// cleanup, 0 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Test for LossesOfCurrentYearCarriedFwd under the first PartB-TI of
							// the current ITR4 child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossesOfCurrentYearCarriedFwd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						// Yields the match and leaves state 2 for the next call.
						this.current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						state = 0;
						// Clears the scan after marking the sequence finished.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Releases the inner scan if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

			private IEnumerable var1_filter_elements_qname; 

			public seq219_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq220
		/// <summary>
		/// Three-item sequence whose third item is the LossesOfCurrentYearCarriedFwd amount as a
		/// whole-number string.
		/// </summary>
		private class seq220_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq220_seq_ closure;
				public Enumerator(seq220_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Yields the stored attribute nodes first, then the amount.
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
								// Amount text is parsed, made whole, passed through an unsigned
								// long and back, and turned into a double and then a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossesOfCurrentYearCarriedFwd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var3_current; 

			public seq220_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq221
		/// <summary>
		/// Same scan as seq213_filter, keeping ITR4 elements whose first PartB-TI child holds
		/// ProfBusGain.
		/// </summary>
		private class seq221_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq221_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq221_filter closure)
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
					get
					{
						return pos;
					}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the presence of ProfBusGain is tested; its own children are not
							// checked here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						state = 0;
						// Scan finished: release and clear the inner enumerator.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

			/// <summary>
			/// Source sequence; only its first node is searched.
			/// </summary>
			private IEnumerable var1_filter_elements_qname; 

			public seq221_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq222
		/// <summary>
		/// Three-item sequence whose third item is ProfGainNoSpecBus, read one level deeper, from
		/// the first ProfBusGain of the first PartB-TI of var3_current.
		/// </summary>
		private class seq222_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq222_seq_ closure;
				public Enumerator(seq222_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Gives the two attribute nodes, then the nested amount.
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
								// Unlike its siblings, this chain passes the whole number through
								// a signed long, so the long step also holds negative values
								// before the double and string steps.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfGainNoSpecBus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Empty: no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var3_current; 

			public seq222_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq223
		/// <summary>
		/// Applies the same ProfBusGain test as seq221_filter, so for the same source both yield
		/// the same ITR4 elements.
		/// </summary>
		private class seq223_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private int state = 1;
				private seq223_filter closure;
				private IEnumerator var2_filter_elements_qname;
				public Enumerator(seq223_filter closure)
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
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Resumable scan: state 1 opens it, 2 continues it, 3 ends it, 0 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0: ;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Match rule: ProfBusGain exists under the first PartB-TI of the
							// current ITR4 child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ProfBusGain", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) break;
							state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1: ;
						state = 0;
						// Release the scan once the ITR4 children are exhausted.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}

				/// <summary>
				/// Frees the inner scan on early stop.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}

			private IEnumerable var1_filter_elements_qname; 

			public seq223_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname; 
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		#endregion
			
		#region ForSomeSeq224
		private partial class seq224_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos = 0;
				/// <summary>
				/// Starts at 1, the state before any item is yielded; 0 means finished.
				/// </summary>
				private int state = 1;
				private seq224_seq_ closure;
				public Enumerator(seq224_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// State 0 marks this enumerator as finished; pos is cleared.
					state = 0;
					pos = 0;
				}

				public int Position
				{
					// Count of items yielded so far.
					get
					{
						return pos;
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

			/// <summary>
			/// First of the three stored nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Mapforce.IMFNode var2_create_attribute_qname; 
			/// <summary>
			/// Third stored node; like var3_current in the sibling sequences, it is kept for later
			/// reads.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; 

			/// <summary>
			/// Stores the nodes without reading them.
			/// </summary>
			public seq224_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname; 
				this.var2_create_attribute_qname = var2_create_attribute_qname; 
				this.var3_current = var3_current; 
			}
			public IEnumerator GetEnumerator()
			{
				// A new enumerator at state 1 on every call.
				return new Enumerator(this);
			}
		}
		#endregion

	}
}
