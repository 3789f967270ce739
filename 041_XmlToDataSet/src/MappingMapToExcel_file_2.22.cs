/*
 * Builds lazy sequences over an XML tree for one mapping. The filter classes pick out ITR2
 * elements by testing whether a chain of nested elements exists. The three-item classes emit a
 * given attribute node, a new attribute whose value is the string "n", and a number read from a
 * nested element. Each IEnumerable class stores its constructor inputs in fields and passes itself
 * to a new Enumerator, which reads those inputs through its closure field. seq219_filter,
 * seq222_filter and seq225_filter each pull from seq220_filter, seq223_filter and seq226_filter
 * respectively, and each adds one condition on a deeper element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		private partial class seq219_filter: System.Collections.IEnumerable
		{
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				#region MoveNext (IEnumerator interface)
				/// <summary>
				/// Advances to the next ITR2 element from seq220_filter that also has a Section89
				/// element under its first PartB_TTI, ComputationOfTaxLiability and TaxRelief. It
				/// returns false once the inner sequence is exhausted.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs until state reaches 0, so any state that jumps to case 3 falls
					// through to the cleanup and then ends with false. State 0 is the finished
					// state, and every later call returns false at once.
					while (state != 0)
					switch (state)
					{
						// State 1 runs only on the first call. It builds the inner sequence from
						// the same input the outer filter was given.
						case 1:
							    state = 2;
							    // The inner seq220_filter has already checked the PartB_TTI,
							    // ComputationOfTaxLiability and TaxRelief chain, so this
							    // enumerator adds only the Section89 test on top of it.
							    var2_filter = new seq220_filter(closure.var1_filter_elements_qname).GetEnumerator();
							    goto case 2;
						case 2:
							    // State stays 2 between calls, so the next MoveNext resumes here
							    // and asks the inner enumerator for its following item. For
							    // example, if the inner items are A (no Section89) and then B (has
							    // one), the first call skips A and returns B with Position 1. The
							    // second call continues after B.
							    while (true)
							    {
							    	state = 2;
							    	// When the inner sequence runs dry, control moves to the
							    	// cleanup state instead of yielding.
							    	if (!var2_filter.MoveNext())
							    	{
							    		state = 3;
							    		goto case 3;
							    	}
							    	// Each step takes the first matching element and searches only
							    	// under that one. If a PartB_TTI has several TaxRelief
							    	// children, for example, only the first is checked for
							    	// Section89. The break leaves the loop only when the test
							    	// passes.
							    	if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section89", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
							    		break;
							    	// A failed test keeps the loop in state 2 and moves on to the
							    	// next inner item.
							    	state = 2;
							    }
							    {
							    	// The item yielded is the ITR2 element itself, not the
							    	// Section89 element found inside it.
							    	current = var2_filter.Current;
							    	// pos counts the items returned so far, so Position is 1 after
							    	// the first match and 0 before any call succeeds.
							    	pos++;
							    	return true;
							    }
						// Cleanup runs once, when the inner sequence is exhausted. It disposes the
						// inner enumerator and clears the field before the enumerator enters the
						// finished state.
						case 3:
							    {
							    	state = 0;
							    	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							    	goto default;
							    }
						default:
							    break;
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				/// <summary>
				/// Releases the inner enumerator when a caller stops before the sequence ends.
				/// After a normal finish, case 3 has already set the field to null.
				/// </summary>
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
				}	
				#endregion
			}
		}
		/// <summary>
		/// Yields the ITR2 elements under the first item of the given input that have a TaxRelief
		/// element below their first PartB_TTI and ComputationOfTaxLiability. seq219_filter uses it
		/// as the source for the Section89 test.
		/// </summary>
		private class seq220_filter: System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the input sequence. Only its first item is used as the parent whose ITR2
			/// children are searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq220_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region GetEnumerator (IEnumerable interface)
			/// <summary>
			/// Each call returns a new enumerator that starts in state 1, so two loops over the
			/// same filter run independently and share only the captured input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			/// <summary>
			/// Runs as a state machine: state 1 opens the child search, state 2 tests and yields,
			/// state 3 disposes, and state 0 is finished.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Gives access to the input captured by the owning filter. It is set once in the
				/// constructor.
				/// </summary>
				private seq220_filter closure;
				/// <summary>
				/// Holds the last item returned by MoveNext, which Current hands back unchanged.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Iterates the ITR2 children of the first input item. It is opened in state 1 and
				/// disposed in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so that the first MoveNext performs the setup.
				/// </summary>
				private int state = 1;
				public Enumerator(seq220_filter closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				/// <summary>
				/// Walks the ITR2 children and returns each one whose nested PartB_TTI,
				/// ComputationOfTaxLiability and TaxRelief chain exists. Non-matching children are
				/// skipped without being returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							    state = 2;
							    // Only the first item of the captured input is searched. Any later
							    // items in that input are ignored.
							    var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							    goto case 2;
						case 2:
							    while (true)
							    {
							    	state = 2;
							    	if (!var2_filter_elements_qname.MoveNext())
							    	{
							    		state = 3;
							    		goto case 3;
							    	}
							    	// Unlike the outer filter, this test stops at TaxRelief. It
							    	// passes for any ITR2 element whose first PartB_TTI and first
							    	// ComputationOfTaxLiability contain at least one TaxRelief.
							    	if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
							    		break;
							    	state = 2;
							    }
							    {
							    	// State remains 2 after returning, so the next call goes
							    	// straight back to asking the child enumerator for its next
							    	// element.
							    	current = var2_filter_elements_qname.Current;
							    	pos++;
							    	return true;
							    }
						case 3:
							    {
							    	state = 0;
							    	// The child enumerator is released as soon as it is exhausted,
							    	// rather than waiting for the caller to dispose this
							    	// enumerator.
							    	Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							    	goto default;
							    }
						default:
							    break;
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				/// <summary>
				/// Covers the case where enumeration is abandoned while the child enumerator is
				/// still open.
				/// </summary>
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
				}	
				#endregion
			}
		}
		/// <summary>
		/// Yields exactly three items in fixed order: the attribute node it was given, a new
		/// attribute with the given name and the value "n", and the Section89 value of the given
		/// node turned into a string. It stores no enumerator of its own, so nothing needs
		/// disposing.
		/// </summary>
		private class seq221_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name used for the attribute built in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node whose PartB_TTI, ComputationOfTaxLiability, TaxRelief and Section89 chain
			/// supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq221_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq221_seq_ closure;
				private object current;
				private int pos;
				private int state = 1;
				public Enumerator(seq221_seq_ closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				/// <summary>
				/// Each call moves one state forward: 1 to 2 to 3 to 0. The fourth call finds state
				/// 0 and returns false, so Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						// The first item is the caller's own attribute node, passed through as is.
						case 1:
							    {
							    	state = 2;
							    	current = closure.var1_create_attribute_qname;
							    	pos++;
							    	return true;
							    }
						// A new attribute is created on each enumeration, so two enumerators over
						// the same object yield distinct attribute nodes.
						case 2:
							    {
							    	state = 3;
							    	current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							    	pos++;
							    	return true;
							    }
						// State is set to 0 before the value is computed. If the conversion chain
						// fails, the enumerator is already finished and does not retry.
						case 3:
							    {
							    	state = 0;
							    	// Reads the text of the first Section89 under the first
							    	// TaxRelief, ComputationOfTaxLiability and PartB_TTI, and
							    	// parses it as a decimal. The value is then passed through
							    	// integer, unsigned long, decimal and double conversions
							    	// before being turned back into a string. Because of the
							    	// integer step, only the whole-number result chosen by
							    	// DecimalToInteger is carried into the string.
							    	current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section89", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))))));
							    	pos++;
							    	return true;
							    }
					}
					// There is no default case, so state 0 leaves the switch and this line returns
					// false.
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				/// <summary>
				/// Nothing is held open between calls, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}	
				#endregion
			}
		}
		/// <summary>
		/// The same pattern as seq219_filter, but it requires a Section90 element under TaxRelief
		/// and takes its candidates from seq223_filter.
		/// </summary>
		private class seq222_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq222_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq222_filter closure;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq222_filter closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							    state = 2;
							    // seq223_filter supplies the ITR2 elements that already have a
							    // TaxRelief, so only the Section90 check remains here.
							    var2_filter = new seq223_filter(closure.var1_filter_elements_qname).GetEnumerator();
							    goto case 2;
						case 2:
							    while (true)
							    {
							    	state = 2;
							    	if (!var2_filter.MoveNext())
							    	{
							    		state = 3;
							    		goto case 3;
							    	}
							    	// Walks the first PartB_TTI, ComputationOfTaxLiability and
							    	// TaxRelief of the candidate, then tests for any Section90.
							    	// Only the first element at each level is searched.
							    	if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section90", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
							    		break;
							    	state = 2;
							    }
							    {
							    	current = var2_filter.Current;
							    	pos++;
							    	return true;
							    }
						case 3:
							    {
							    	state = 0;
							    	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							    	goto default;
							    }
						default:
							    break;
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
				}	
				#endregion
			}
		}
		/// <summary>
		/// Provides the TaxRelief-level candidates for seq222_filter. Its logic matches
		/// seq220_filter step for step.
		/// </summary>
		private class seq223_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq223_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq223_filter closure;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq223_filter closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							    state = 2;
							    // Searches the ITR2 children of only the first item in the
							    // captured input.
							    var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							    goto case 2;
						case 2:
							    while (true)
							    {
							    	state = 2;
							    	if (!var2_filter_elements_qname.MoveNext())
							    	{
							    		state = 3;
							    		goto case 3;
							    	}
							    	// Keeps an ITR2 element only if its first PartB_TTI and first
							    	// ComputationOfTaxLiability contain a TaxRelief.
							    	if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
							    		break;
							    	state = 2;
							    }
							    {
							    	current = var2_filter_elements_qname.Current;
							    	pos++;
							    	return true;
							    }
						case 3:
							    {
							    	state = 0;
							    	Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							    	goto default;
							    }
						default:
							    break;
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
				}	
				#endregion
			}
		}
		/// <summary>
		/// Yields the same three items as seq221_seq_, except that the number comes from Section90
		/// instead of Section89.
		/// </summary>
		private class seq224_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq224_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq224_seq_ closure;
				private object current;
				private int pos;
				private int state = 1;
				public Enumerator(seq224_seq_ closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							    {
							    	state = 2;
							    	current = closure.var1_create_attribute_qname;
							    	pos++;
							    	return true;
							    }
						case 2:
							    {
							    	state = 3;
							    	current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							    	pos++;
							    	return true;
							    }
						case 3:
							    {
							    	state = 0;
							    	// The number is taken from the first Section90 along the first
							    	// PartB_TTI, ComputationOfTaxLiability and TaxRelief chain,
							    	// and goes through the same conversion chain as the Section89
							    	// value.
							    	current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section90", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))))));
							    	pos++;
							    	return true;
							    }
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				public void Dispose()
				{
				}	
				#endregion
			}
		}
		/// <summary>
		/// The Section91 counterpart of seq219_filter and seq222_filter, drawing its candidates
		/// from seq226_filter.
		/// </summary>
		private class seq225_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq225_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq225_filter closure;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(seq225_filter closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							    state = 2;
							    // The inner filter has already handled the TaxRelief test, so this
							    // enumerator checks only for Section91.
							    var2_filter = new seq226_filter(closure.var1_filter_elements_qname).GetEnumerator();
							    goto case 2;
						case 2:
							    while (true)
							    {
							    	state = 2;
							    	if (!var2_filter.MoveNext())
							    	{
							    		state = 3;
							    		goto case 3;
							    	}
							    	// A candidate passes when at least one Section91 sits under
							    	// the first TaxRelief reached through the first PartB_TTI and
							    	// ComputationOfTaxLiability.
							    	if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section91", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
							    		break;
							    	state = 2;
							    }
							    {
							    	current = var2_filter.Current;
							    	pos++;
							    	return true;
							    }
						case 3:
							    {
							    	state = 0;
							    	Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
							    	goto default;
							    }
						default:
							    break;
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
				}	
				#endregion
			}
		}
		/// <summary>
		/// Supplies ITR2 elements that have a TaxRelief to seq225_filter. Its logic is the same as
		/// seq220_filter and seq223_filter.
		/// </summary>
		private class seq226_filter: System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq226_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq226_filter closure;
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq226_filter closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							    state = 2;
							    // Opens the ITR2 child search under the first item of the captured
							    // input. Later items in that input are never examined.
							    var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							    goto case 2;
						case 2:
							    while (true)
							    {
							    	state = 2;
							    	if (!var2_filter_elements_qname.MoveNext())
							    	{
							    		state = 3;
							    		goto case 3;
							    	}
							    	// Rejects an ITR2 element unless its first PartB_TTI and first
							    	// ComputationOfTaxLiability contain a TaxRelief.
							    	if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
							    		break;
							    	state = 2;
							    }
							    {
							    	current = var2_filter_elements_qname.Current;
							    	pos++;
							    	return true;
							    }
						case 3:
							    {
							    	state = 0;
							    	Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
							    	goto default;
							    }
						default:
							    break;
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				public void Dispose()
				{
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
				}	
				#endregion
			}
		}
		/// <summary>
		/// Yields the given attribute node, a new "n"-valued attribute, and the converted Section91
		/// value of the given node, in that order.
		/// </summary>
		private class seq227_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq227_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq227_seq_ closure;
				private object current;
				private int pos;
				private int state = 1;
				public Enumerator(seq227_seq_ closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							    {
							    	state = 2;
							    	current = closure.var1_create_attribute_qname;
							    	pos++;
							    	return true;
							    }
						case 2:
							    {
							    	state = 3;
							    	current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							    	pos++;
							    	return true;
							    }
						case 3:
							    {
							    	state = 0;
							    	// Reads the first Section91 along the first PartB_TTI,
							    	// ComputationOfTaxLiability and TaxRelief chain, and converts
							    	// it through the same decimal, integer, unsigned long and
							    	// double steps as the Section89 and Section90 values.
							    	current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section91", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxRelief", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))))));
							    	pos++;
							    	return true;
							    }
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				public void Dispose()
				{
				}	
				#endregion
			}
		}
		/// <summary>
		/// Yields the given attribute node, a new "n"-valued attribute, and the converted
		/// NetTaxLiability value, without a TaxRelief step in its path.
		/// </summary>
		private class seq228_seq_: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq228_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq228_seq_ closure;
				private object current;
				private int pos;
				private int state = 1;
				public Enumerator(seq228_seq_ closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
				#region MoveNext (IEnumerator interface)
				public bool MoveNext()
				{
					while (state != 0)
					switch (state)
					{
						case 1:
							    {
							    	state = 2;
							    	current = closure.var1_create_attribute_qname;
							    	pos++;
							    	return true;
							    }
						case 2:
							    {
							    	state = 3;
							    	current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							    	pos++;
							    	return true;
							    }
						case 3:
							    {
							    	state = 0;
							    	// The path has one level fewer than the tax-relief values: the
							    	// first PartB_TTI, then the first ComputationOfTaxLiability,
							    	// then the first NetTaxLiability. The text still passes
							    	// through the same conversion chain.
							    	current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NetTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ComputationOfTaxLiability", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)closure.var3_current))))))))))))))));
							    	pos++;
							    	return true;
							    }
					}
					return false;
				}
				#endregion
				#region Dispose (IDisposable interface)
				public void Dispose()
				{
				}	
				#endregion
			}
		}
		private partial class seq229_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as the first item by this sequence's enumerator, like the matching field in
			/// the other three-item classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Captures the three inputs so that each enumerator created later reads the same
			/// values through its closure.
			/// </summary>
			public seq229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			#region GetEnumerator (IEnumerable interface)
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumeration starts from state 1 with its own position counter.
				return new Enumerator(this);
			}
			#endregion
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Links the enumerator back to the captured inputs of this seq229_seq_ instance.
				/// </summary>
				private seq229_seq_ closure;
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1, the setup state, as in the other enumerators.
				/// </summary>
				private int state = 1;
				public Enumerator(seq229_seq_ closure)
				{
					this.closure = closure;
				}
				#region Reset (IEnumerator interface)
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				#endregion
				#region Position (IMFEnumerator interface)
				public int Position
				{
					get
					{
						return pos;
					}
				}
				#endregion
				#region Current (IEnumerator interface)
				public object Current
				{
					get
					{
						return current;
					}
				}
				#endregion
			}
		}
	}
}
