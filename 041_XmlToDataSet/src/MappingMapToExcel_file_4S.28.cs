using System.Collections;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		
		#region Mapping Expression Pool Enumerables
		
		/// <summary>
		/// Enumerator for <code>filter-elements-qname</code> function. Creates the
		/// filtered input node set, which is returned at <code>Current</code>
		/// call.
		/// </summary>
		private partial class seq332_filter : IEnumerable
			{
			#region Enumerator Classes

			private partial class Enumerator : IMFEnumerator
				{

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This method acts as an FSM that runs the filter semantic.
				/// On every iteration, the method checks the filter condition
				/// and continues with the next input node.
				/// </summary>
				/// <returns>True if the filter condition is TRUE.</returns>
				public bool MoveNext()
					{
					// initial state, starting this enumerator
					if (state == 1)
						{
						// Advance before building the inner enumerator, so a later call resumes
						// the loop instead of rebuilding the source.
						state = 2;
						// The source is the ITR4S returns that already have a DeductUndChapVIA
						// block. This filter narrows them to those that also hold Section80DDB.
						var2_filter = new seq333_filter(
							this.closure.var1_filter_elements_qname).GetEnumerator();	// for-each expression
						}

					// loop over the input nodes
					if (state == 2)
						{
						// Each call resumes here and stops at the next matching return, so returns
						// come out lazily and in document order.
						while (var2_filter.MoveNext())
							{
							// check the filter expression
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80DDB" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
								{
								// if found, set Current
								current = var2_filter.Current;
								// Position counts matches only, so the first matching return has
								// position 1 even when earlier returns were skipped.
								this.pos++;
								return true;
								}
							}
						// State 3 is reached only after the source is exhausted. It runs the
						// cleanup exactly once.
						state = 3;	// end of loop
						}

					// final state, FSM does no return value
					if (state == 3)
						{
						// State 0 matches no branch, so every later call returns false without
						// touching the released source.
						state = 0;	// move to idle state
						
						// dispose nested enumerator
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						// Cleared so Dispose after normal completion does not work on an
						// enumerator that was already released.
						var2_filter = null;
						}
					return false;	// end of enumerator
					}

				/// <summary>
				/// This may run while the loop is still in progress, for example when the consumer
				/// stops early. It releases the inner source in that case too.
				/// </summary>
				public void Dispose()
					{
					// dispose nested enumerator
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>filter-elements-qname</code> function, nested 
		/// source expression.
		/// </summary>
		private class seq333_filter : IEnumerable
			{
			// function parameters
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// The argument is held as a lazy sequence. Only its first item is read, when
			/// enumeration starts.
			/// </summary>
			public seq333_filter(IEnumerable var1_filter_elements_qname)
				{
				// construct the closure from arguments
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

			public IEnumerator GetEnumerator()
				{
				// Each call returns an independent enumerator with its own state, so the sequence
				// can be walked more than once.
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq333_filter closure;
				
				/// <summary>
				/// Stays null until the first MoveNext. The enumerator does no work before
				/// iteration begins.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				
				/// <summary>
				/// 1 = not started, 2 = looping, 3 = finishing, 0 = idle.
				/// </summary>
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq333_filter closure)
					{
					this.closure = closure;
					}

				/// <summary>
				/// Reset sets the idle state 0, not the start state 1, so MoveNext after Reset
				/// returns false. A fresh GetEnumerator is the way to iterate again.
				/// </summary>
				public void Reset()
					{
					state = 0;
					pos = 0;
					}

				/// <summary>
				/// One-based index of the last node returned, or 0 before the first call.
				/// </summary>
				public int Position
					{
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This method acts as an FSM that runs the filter semantic.
				/// On every iteration, the method checks the filter condition
				/// and continues with the next input node.
				/// </summary>
				/// <returns>True if the filter condition is TRUE.</returns>
				public bool MoveNext()
					{
					// initial state, starting this enumerator
					if (state == 1)
						{
						state = 2;
						// Only the first item of the input is searched, so any further input
						// documents are ignored. Root children named ITR4S in the ITR4S namespace
						// are the candidate returns.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S" , "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();	// for-each expression
						}

					// loop over the input nodes
					if (state == 2)
						{
						// Returns without an ITR4S_IncomeDeductions/DeductUndChapVIA path are
						// skipped here. The outer filters then test only for the specific section
						// element.
						while (var2_filter_elements_qname.MoveNext())
							{
							// check the filter expression
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
								{
								// if found, set Current
								current = var2_filter_elements_qname.Current;
								// Position counts accepted returns, not every ITR4S element
								// visited.
								this.pos++;
								return true;
								}
							}
						// The source is exhausted, so cleanup comes next.
						state = 3;	// end of loop
						}

					// final state, FSM does no return value
					if (state == 3)
						{
						// Idle state. Later calls fall through to return false.
						state = 0;	// move to idle state
						
						// dispose nested enumerator
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						}
					return false;	// end of enumerator
					}

				/// <summary>
				/// Releases the source whether enumeration finished or stopped early.
				/// </summary>
				public void Dispose()
					{
					// dispose nested enumerator
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>seq</code> function. Returns atteibutes from
		/// parameter list at <code>Current</code>.
		/// </summary>
		private class seq334_seq_ : IEnumerable
			{
			// function parameters
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the second attribute, the one whose value is "n".
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// A matching ITR4S return. The deduction amount is read from this node.
			/// </summary>
			private IMFNode var3_current;

			/// <summary>
			/// Holds the three pieces of one output cell: an attribute built by the caller, the
			/// name for the "n" attribute, and the return node to read.
			/// </summary>
			public seq334_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
				{
				// construct the closure from arguments
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				}


			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				/// <summary>
				/// Only the closure is shared. Each enumerator keeps its own state, so several
				/// enumerators over the same cell do not interfere.
				/// </summary>
				private seq334_seq_ closure;
				
					
				/// <summary>
				/// 1, 2 and 3 select the item to emit next. 0 means all three have been produced.
				/// </summary>
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq334_seq_ closure)
					{
					this.closure = closure;
					}

				/// <summary>
				/// Reset goes to state 0, so the sequence then looks empty instead of starting
				/// again.
				/// </summary>
				public void Reset()
					{
					state = 0;
					pos = 0;
					}

				/// <summary>
				/// After the third item this is 3, the number of items fed.
				/// </summary>
				public int Position
					{
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This is an FSM that feeds the enumerator with attributes.
				/// On every iteration, the method returns true until all the
				/// attributes are feeded. After the last item the state is set
				/// to 0 and further calls return false.
				/// </summary>
				/// <returns>True if all the attributes are not feeded.</returns>
				public bool MoveNext()
					{
					// state machine to run the enumerator
					switch (state)
						{
						// initial state, starting this enumerator
						case 1:
			
							state = 2;
							// First item: the attribute the caller built, passed through
							// unchanged.
							current = this.closure.var1_create_attribute_qname;	// feed item
							this.pos++;
							return true;

						case 2:
			
							state = 3;
							// Second item: an attribute whose value is "n". Per the overview it
							// marks the cell as numeric.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));	// feed item
							this.pos++;
							return true;

						case 3:
			
							// The text value is the last item, so the state goes straight to idle.
							state = 0;
							// Reads the first Section80DDB under the first DeductUndChapVIA under
							// the first ITR4S_IncomeDeductions, parses it as decimal and keeps
							// only the integer part, then passes it through unsigned long and
							// double before turning it into text. Example: "12345.75" becomes the
							// whole number 12345 before formatting. The result is computed only
							// when this item is requested.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80DDB" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));	// feed item
							this.pos++;
							return true;

						}
					// Reached in state 0 and after Reset, so a finished sequence keeps returning
					// false.
					return false;	// protect from wrong state input
					}

				/// <summary>
				/// Nothing to release, because this enumerator opens no nested sequence.
				/// </summary>
				public void Dispose()
					{
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>filter-elements-qname</code> function. Creates the
		/// filtered input node set, which is returned at <code>Current</code>
		/// call.
		/// </summary>
		private class seq335_filter : IEnumerable
			{
			// function parameters
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Same filter pattern as for Section80DDB, but it keeps the returns that hold
			/// Section80E.
			/// </summary>
			public seq335_filter(IEnumerable var1_filter_elements_qname)
				{
				// construct the closure from arguments
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq335_filter closure;
				
				private IEnumerator var2_filter = null;
				
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq335_filter closure)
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
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This method acts as an FSM that runs the filter semantic.
				/// On every iteration, the method checks the filter condition
				/// and continues with the next input node.
				/// </summary>
				/// <returns>True if the filter condition is TRUE.</returns>
				public bool MoveNext()
					{
					// initial state, starting this enumerator
					if (state == 1)
						{
						state = 2;
						// The source is the returns that already have a DeductUndChapVIA block.
						// This filter tests only for the Section80E child.
						var2_filter = new seq336_filter(
							this.closure.var1_filter_elements_qname).GetEnumerator();	// for-each expression
						}

					// loop over the input nodes
					if (state == 2)
						{
						// Resumes at the next unchecked return on every call, so matches come out
						// in document order.
						while (var2_filter.MoveNext())
							{
							// check the filter expression
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80E" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
								{
								// if found, set Current
								current = var2_filter.Current;
								this.pos++;
								return true;
								}
							}
						// Source exhausted. Cleanup follows.
						state = 3;	// end of loop
						}

					// final state, FSM does no return value
					if (state == 3)
						{
						// Idle. Later calls return false.
						state = 0;	// move to idle state
						
						// dispose nested enumerator
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						}
					return false;	// end of enumerator
					}

				/// <summary>
				/// Covers early termination by the consumer.
				/// </summary>
				public void Dispose()
					{
					// dispose nested enumerator
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>filter-elements-qname</code> function, nested 
		/// source expression.
		/// </summary>
		private class seq336_filter : IEnumerable
			{
			// function parameters
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Source of candidate returns for the Section80E filter. Only the first item of the
			/// input is read.
			/// </summary>
			public seq336_filter(IEnumerable var1_filter_elements_qname)
				{
				// construct the closure from arguments
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq336_filter closure;
				
				private IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq336_filter closure)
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
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This method acts as an FSM that runs the filter semantic.
				/// On every iteration, the method checks the filter condition
				/// and continues with the next input node.
				/// </summary>
				/// <returns>True if the filter condition is TRUE.</returns>
				public bool MoveNext()
					{
					// initial state, starting this enumerator
					if (state == 1)
						{
						state = 2;
						// Only the first input document is searched for ITR4S returns.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S" , "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();	// for-each expression
						}

					// loop over the input nodes
					if (state == 2)
						{
						while (var2_filter_elements_qname.MoveNext())
							{
							// check the filter expression
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
								{
								// if found, set Current
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
								}
							}
						// Source exhausted. Cleanup follows.
						state = 3;	// end of loop
						}

					// final state, FSM does no return value
					if (state == 3)
						{
						// Idle. Later calls return false.
						state = 0;	// move to idle state
						
						// dispose nested enumerator
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						}
					return false;	// end of enumerator
					}

				public void Dispose()
					{
					// dispose nested enumerator
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>seq</code> function. Returns atteibutes from
		/// parameter list at <code>Current</code>.
		/// </summary>
		private class seq337_seq_ : IEnumerable
			{
			// function parameters
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Cell content for a Section80E deduction, with the same three items as the
			/// Section80DDB cell.
			/// </summary>
			public seq337_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
				{
				// construct the closure from arguments
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				}


			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq337_seq_ closure;
				
					
				/// <summary>
				/// 1 to 3 select the next item. 0 means done.
				/// </summary>
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq337_seq_ closure)
					{
					this.closure = closure;
					}

				public void Reset()
					{
					// Leaves the enumerator idle, not at the start.
					state = 0;
					pos = 0;
					}

				public int Position
					{
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This is an FSM that feeds the enumerator with attributes.
				/// On every iteration, the method returns true until all the
				/// attributes are feeded. After the last item the state is set
				/// to 0 and further calls return false.
				/// </summary>
				/// <returns>True if all the attributes are not feeded.</returns>
				public bool MoveNext()
					{
					// state machine to run the enumerator
					switch (state)
						{
						// initial state, starting this enumerator
						case 1:
			
							state = 2;
							// The caller's attribute comes first.
							current = this.closure.var1_create_attribute_qname;	// feed item
							this.pos++;
							return true;

						case 2:
			
							state = 3;
							// Then the "n" attribute that marks the cell as numeric.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));	// feed item
							this.pos++;
							return true;

						case 3:
			
							state = 0;
							// Section80E amount: parsed as decimal, cut to its integer part, and
							// routed through unsigned long and double before becoming text.
							// "800.9" yields 800.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80E" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));	// feed item
							this.pos++;
							return true;

						}
					// Returned once all three items have been fed, or after Reset.
					return false;	// protect from wrong state input
					}

				public void Dispose()
					{
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>filter-elements-qname</code> function. Creates the
		/// filtered input node set, which is returned at <code>Current</code>
		/// call.
		/// </summary>
		private class seq338_filter : IEnumerable
			{
			// function parameters
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Same filter pattern, keeping the returns that hold Section80G.
			/// </summary>
			public seq338_filter(IEnumerable var1_filter_elements_qname)
				{
				// construct the closure from arguments
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq338_filter closure;
				
				private IEnumerator var2_filter = null;
				
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq338_filter closure)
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
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This method acts as an FSM that runs the filter semantic.
				/// On every iteration, the method checks the filter condition
				/// and continues with the next input node.
				/// </summary>
				/// <returns>True if the filter condition is TRUE.</returns>
				public bool MoveNext()
					{
					// initial state, starting this enumerator
					if (state == 1)
						{
						state = 2;
						// The source already requires DeductUndChapVIA. This filter adds the
						// Section80G test.
						var2_filter = new seq339_filter(
							this.closure.var1_filter_elements_qname).GetEnumerator();	// for-each expression
						}

					// loop over the input nodes
					if (state == 2)
						{
						while (var2_filter.MoveNext())
							{
							// check the filter expression
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80G" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
								{
								// if found, set Current
								current = var2_filter.Current;
								this.pos++;
								return true;
								}
							}
						// Source exhausted. Cleanup follows.
						state = 3;	// end of loop
						}

					// final state, FSM does no return value
					if (state == 3)
						{
						// Idle. Later calls return false.
						state = 0;	// move to idle state
						
						// dispose nested enumerator
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						}
					return false;	// end of enumerator
					}

				public void Dispose()
					{
					// dispose nested enumerator
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>filter-elements-qname</code> function, nested 
		/// source expression.
		/// </summary>
		private class seq339_filter : IEnumerable
			{
			// function parameters
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Source of candidate returns for the Section80G filter. Only the first input item is
			/// read.
			/// </summary>
			public seq339_filter(IEnumerable var1_filter_elements_qname)
				{
				// construct the closure from arguments
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq339_filter closure;
				
				private IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq339_filter closure)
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
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This method acts as an FSM that runs the filter semantic.
				/// On every iteration, the method checks the filter condition
				/// and continues with the next input node.
				/// </summary>
				/// <returns>True if the filter condition is TRUE.</returns>
				public bool MoveNext()
					{
					// initial state, starting this enumerator
					if (state == 1)
						{
						state = 2;
						// Only the first input document is searched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S" , "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();	// for-each expression
						}

					// loop over the input nodes
					if (state == 2)
						{
						while (var2_filter_elements_qname.MoveNext())
							{
							// check the filter expression
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
								{
								// if found, set Current
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
								}
							}
						state = 3;	// end of loop
						}

					// final state, FSM does no return value
					if (state == 3)
						{
						state = 0;	// move to idle state
						
						// dispose nested enumerator
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						}
					return false;	// end of enumerator
					}

				public void Dispose()
					{
					// dispose nested enumerator
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>seq</code> function. Returns atteibutes from
		/// parameter list at <code>Current</code>.
		/// </summary>
		private class seq340_seq_ : IEnumerable
			{
			// function parameters
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Cell content for a Section80G deduction: the caller's attribute, the "n" attribute,
			/// then the amount.
			/// </summary>
			public seq340_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
				{
				// construct the closure from arguments
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				}


			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq340_seq_ closure;
				
					
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq340_seq_ closure)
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
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This is an FSM that feeds the enumerator with attributes.
				/// On every iteration, the method returns true until all the
				/// attributes are feeded. After the last item the state is set
				/// to 0 and further calls return false.
				/// </summary>
				/// <returns>True if all the attributes are not feeded.</returns>
				public bool MoveNext()
					{
					// state machine to run the enumerator
					switch (state)
						{
						// initial state, starting this enumerator
						case 1:
			
							state = 2;
							// The caller's attribute comes first, so both attributes precede the
							// value.
							current = this.closure.var1_create_attribute_qname;	// feed item
							this.pos++;
							return true;

						case 2:
			
							state = 3;
							// The "n" attribute marks the cell as numeric.
							current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));	// feed item
							this.pos++;
							return true;

						case 3:
			
							state = 0;
							// Section80G amount, with only its integer part kept: "2500.50"
							// becomes 2500 before it is turned into text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80G" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))));	// feed item
							this.pos++;
							return true;

						}
					// Returned after all three items, or after Reset.
					return false;	// protect from wrong state input
					}

				public void Dispose()
					{
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>filter-elements-qname</code> function. Creates the
		/// filtered input node set, which is returned at <code>Current</code>
		/// call.
		/// </summary>
		private class seq341_filter : IEnumerable
			{
			// function parameters
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Same filter pattern, keeping the returns that hold Section80GG.
			/// </summary>
			public seq341_filter(IEnumerable var1_filter_elements_qname)
				{
				// construct the closure from arguments
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq341_filter closure;
				
				private IEnumerator var2_filter = null;
				
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq341_filter closure)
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
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This method acts as an FSM that runs the filter semantic.
				/// On every iteration, the method checks the filter condition
				/// and continues with the next input node.
				/// </summary>
				/// <returns>True if the filter condition is TRUE.</returns>
				public bool MoveNext()
					{
					// initial state, starting this enumerator
					if (state == 1)
						{
						state = 2;
						// The source already requires DeductUndChapVIA. This filter adds the
						// Section80GG test.
						var2_filter = new seq342_filter(
							this.closure.var1_filter_elements_qname).GetEnumerator();	// for-each expression
						}

					// loop over the input nodes
					if (state == 2)
						{
						while (var2_filter.MoveNext())
							{
							// check the filter expression
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80GG" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))
								{
								// if found, set Current
								current = var2_filter.Current;
								this.pos++;
								return true;
								}
							}
						// Source exhausted. Cleanup follows.
						state = 3;	// end of loop
						}

					// final state, FSM does no return value
					if (state == 3)
						{
						// Idle. Later calls return false.
						state = 0;	// move to idle state
						
						// dispose nested enumerator
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						}
					return false;	// end of enumerator
					}

				public void Dispose()
					{
					// dispose nested enumerator
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>filter-elements-qname</code> function, nested 
		/// source expression.
		/// </summary>
		private class seq342_filter : IEnumerable
			{
			// function parameters
			private IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Source of candidate returns for the Section80GG filter. Only the first input item is
			/// read.
			/// </summary>
			public seq342_filter(IEnumerable var1_filter_elements_qname)
				{
				// construct the closure from arguments
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				}

			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq342_filter closure;
				
				private IEnumerator var2_filter_elements_qname = null;
				
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq342_filter closure)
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
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}

				/// <summary>
				/// This method acts as an FSM that runs the filter semantic.
				/// On every iteration, the method checks the filter condition
				/// and continues with the next input node.
				/// </summary>
				/// <returns>True if the filter condition is TRUE.</returns>
				public bool MoveNext()
					{
					// initial state, starting this enumerator
					if (state == 1)
						{
						state = 2;
						// Only the first input document is searched for ITR4S returns.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S" , "http://incometaxindiaefiling.gov.in/ITR4S"), (IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();	// for-each expression
						}

					// loop over the input nodes
					if (state == 2)
						{
						while (var2_filter_elements_qname.MoveNext())
							{
							// check the filter expression
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions" , "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
								{
								// if found, set Current
								current = var2_filter_elements_qname.Current;
								this.pos++;
								return true;
								}
							}
						state = 3;	// end of loop
						}

					// final state, FSM does no return value
					if (state == 3)
						{
						state = 0;	// move to idle state
						
						// dispose nested enumerator
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						}
					return false;	// end of enumerator
					}

				public void Dispose()
					{
					// dispose nested enumerator
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					}
				}
			#endregion Enumerator Classes

			}
		
		/// <summary>
		/// Enumerator for <code>seq</code> function. Returns atteibutes from
		/// parameter list at <code>Current</code>.
		/// </summary>
		private partial class seq343_seq_ : IEnumerable
			{
			// function parameters
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Cell content for a Section80GG deduction, with the same three items as the other
			/// cells.
			/// </summary>
			public seq343_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
				{
				// construct the closure from arguments
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				}


			public IEnumerator GetEnumerator()
				{
				return new Enumerator(this);
				}

			#region Enumerator Classes

			private partial class Enumerator : IMFEnumerator
				{

				private object current;
				private int pos = 0;
				private seq343_seq_ closure;
				
					
				/// <summary>
				/// 1 to 3 select the next item. 0 means done.
				/// </summary>
				private int state = 1;	// FSM state for enumerator method

				public Enumerator(seq343_seq_ closure)
					{
					this.closure = closure;
					}

				public void Reset()
					{
					// Reset leaves the enumerator idle, so it yields nothing more.
					state = 0;
					pos = 0;
					}

				public int Position
					{
					get	{ return pos; }
					}

				public object Current
					{
					get { return current; }
					}
				}
			#endregion Enumerator Classes

			}
		#endregion Mapping Expression Pool Enumerables

		}
	}
