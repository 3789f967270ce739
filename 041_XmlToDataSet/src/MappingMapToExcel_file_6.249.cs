/*
 * Builds lazily evaluated node sequences that pick out ITR6 elements carrying a ScheduleBFLA
 * schedule and turn figures found under that schedule into output items. Each outer filter class
 * wraps the enumerator of a narrower filter. The innermost filter takes the ITR6 children of the
 * first input node that have a ScheduleBFLA child. Outer filters keep only those whose first
 * ScheduleBFLA also holds HP, HP/IncBFLA/BFAllUs35Cl4Setoff, or BusProfExclSpecProf. The seq_
 * classes yield, for one context node, a supplied node, an attribute with value "n", and a number
 * read from under ScheduleBFLA as text; each enumerator keeps its inputs in its closure and steps
 * through numbered states until state 0.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region Named Templates
		#endregion
		#region Helper Functions



		#endregion



		#region Template selectIncOfCurYrAfterSetoff_file_6

		private partial class seq2774_filter : System.Collections.IEnumerable
		{
			
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Works like the other ITR6 filters: state 1 opens the search, state 2 yields
				/// matches one per call, and state 3 releases the inner enumerator and reports the
				/// end.
				/// </summary>
				public bool MoveNext()
				{
					// Cases that only prepare (1) or finish scanning (2 moving to 3) break out of
					// the switch rather than return, so this loop runs the next state within the
					// same call.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first node of the closure's input is searched for ITR6
								// children; any later input nodes are ignored.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								// The inner enumerator lives in a field, so the next MoveNext call
								// resumes scanning right after the last ITR6 element returned.
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR6 element is kept only if it has at least one
									// ScheduleBFLA child; elements without one are skipped
									// silently.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// Reached only when the inner enumerator is exhausted, so state 3
								// can release it before returning false.
								state = 3;
								break;
				
							case 3:
								state = 0;
								// Releases the exhausted inner enumerator, and clearing the field
								// means a later Dispose call has nothing left to release.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached once state is 0, so calls after the end keep returning false.
					return false;
				}
			
				/// <summary>
				/// Covers a consumer that stops before the end, when state 3 never ran and the
				/// inner enumerator is still open.
				/// </summary>
				public void Dispose()
				{
					
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
        
        #region seq_
		
		/// <summary>
		/// Produces a fixed three-item sequence for one context node: the node given as the first
		/// argument, a new attribute, and the BFUnabsorbedDeprSetoff figure as text.
		/// </summary>
		private class seq2775_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node under which the ScheduleBFLA path is looked up for the third item.
			/// </summary>
			private IMFNode var3_current;
			public seq2775_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2775_seq_ closure;
				
                
			
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item; 0 marks the end.
				/// </summary>
				int state = 1;
				public Enumerator(seq2775_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to the finished value 0 rather than 1, so after Reset this enumerator
				/// yields nothing further.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				/// <summary>
				/// Each call yields one item and advances state, so exactly three items come out,
				/// in the order node, attribute, number.
				/// </summary>
				public bool MoveNext()
				{
					// Every numbered case returns, so the loop body runs once per call; state 0
					// matches no case and reaches the return false below.
					while (true)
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
								// Builds a fresh attribute on each enumeration, named by the
								// closure's QName, with value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
			
							case 3:
								state = 0;
								// Follows ScheduleBFLA, HP, IncBFLA, BFUnabsorbedDeprSetoff,
								// always taking the first match at each level. The text is parsed
								// as a decimal and passed through integer and unsigned-long steps
								// before becoming a double and then a string. For example, text
								// "1500" stays 1500 at every step before it is formatted.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
			
						}
						return false;
					}
				}
				/// <summary>
				/// Nothing to release, since this enumerator opens no inner sequences.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		#endregion
		#endregion


		#region Template selectBFAllUs35Cl4Setoff_file_6

		/// <summary>
		/// Outermost filter of its chain: keeps the ITR6 elements that pass the HP check and also
		/// have BFAllUs35Cl4Setoff under IncBFLA.
		/// </summary>
		private class seq2776_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2776_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2776_filter closure;
				
				/// <summary>
				/// Enumerator over the middle filter's output; it is opened in state 1 and released
				/// in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
		
				int state = 1;
				public Enumerator(seq2776_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Passes the same raw input down, so the inner filters apply the
								// ITR6 and HP conditions before this one adds its own.
								var2_filter = new seq2777_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								while (var2_filter.MoveNext())
								{
									// Tests the path ScheduleBFLA, HP, IncBFLA,
									// BFAllUs35Cl4Setoff, using only the first element at each
									// level; a later HP or IncBFLA with the element would not
									// count.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner sequence is used up, so cleanup happens in state 3 on
								// the next pass of the loop.
								state = 3;
								break;
				
							case 3:
								state = 0;
								// Closing the middle filter's enumerator lets it release the
								// innermost one in turn through its own Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Handles early abandonment by passing disposal down to the nested filter
				/// enumerators.
				/// </summary>
				public void Dispose()
				{
					
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter: of the ITR6 elements that have a ScheduleBFLA child, keeps those whose
		/// first ScheduleBFLA has an HP child.
		/// </summary>
		private class seq2777_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2777_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2777_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
		
				int state = 1;
				public Enumerator(seq2777_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Wraps the innermost ITR6 filter over the same input sequence.
								var2_filter = new seq2778_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first ScheduleBFLA child is checked for HP, so an
									// HP under a second ScheduleBFLA does not make the element
									// pass.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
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
		/// Innermost filter of its chain: yields ITR6 children of the first input node that have a
		/// ScheduleBFLA child.
		/// </summary>
		private class seq2778_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2778_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2778_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
		
				int state = 1;
				public Enumerator(seq2778_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Searches only the first node of the input; if the input is
								// empty, what is searched depends on what Core.First returns
								// there.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Existence test only; the ScheduleBFLA content itself is not
									// examined here.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
		
        
        #region seq_
		
		/// <summary>
		/// Three-item sequence like the one above, but the third item is the BFAllUs35Cl4Setoff
		/// figure rather than BFUnabsorbedDeprSetoff.
		/// </summary>
		private class seq2779_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq2779_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2779_seq_ closure;
				
                
			
				int state = 1;
				public Enumerator(seq2779_seq_ closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (true)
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
								// Same attribute construction as the other seq_ classes: the
								// closure's name with value "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
			
							case 3:
								state = 0;
								// Path ScheduleBFLA, HP, IncBFLA, BFAllUs35Cl4Setoff, first match
								// at each level, converted through decimal, integer, unsigned
								// long, decimal and double before formatting, so the text comes
								// out as a whole number.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
			
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		#endregion
		#endregion


		#region Template selectIncOfCurn_yrBeginning_file_6

		/// <summary>
		/// Outer filter of a two-level chain: keeps ITR6 elements whose first ScheduleBFLA has an
		/// HP child.
		/// </summary>
		private class seq2780_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2780_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2780_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
		
				int state = 1;
				public Enumerator(seq2780_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Builds the ITR6 and ScheduleBFLA filter below it over the same
								// input.
								var2_filter = new seq2781_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								while (var2_filter.MoveNext())
								{
									// Same HP condition as the middle filter of the previous
									// chain, applied here directly as the outer step.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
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
		/// Same ITR6 and ScheduleBFLA filter as the other innermost filters, kept as its own class
		/// for this chain.
		/// </summary>
		private class seq2781_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2781_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2781_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
		
				int state = 1;
				public Enumerator(seq2781_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Takes ITR6 children of only the first input node.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
		
        
        #region seq_
		
		/// <summary>
		/// Three-item sequence whose third item is the IncOfCurYrAfterSetOffBFLosses figure, read
		/// under the HP and IncBFLA branch.
		/// </summary>
		private class seq2782_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq2782_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2782_seq_ closure;
				
                
			
				int state = 1;
				public Enumerator(seq2782_seq_ closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (true)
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
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
			
							case 3:
								state = 0;
								// Path ScheduleBFLA, HP, IncBFLA, IncOfCurYrAfterSetOffBFLosses,
								// first match at each level, then the same
								// decimal-to-integer-to-double conversion used by the other seq_
								// classes.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
			
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		#endregion
		#endregion


		#region Template selectBusinessIncome_file_6

		/// <summary>
		/// Outer filter: keeps ITR6 elements whose first ScheduleBFLA has a BusProfExclSpecProf
		/// child.
		/// </summary>
		private class seq2783_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2783_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2783_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
		
				int state = 1;
				public Enumerator(seq2783_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Uses the ITR6 and ScheduleBFLA filter below over the same input.
								var2_filter = new seq2784_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								while (var2_filter.MoveNext())
								{
									// BusProfExclSpecProf is looked for directly under
									// ScheduleBFLA, with no HP or IncBFLA step, unlike the other
									// outer filters.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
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
		/// Innermost filter for this chain, with the same ITR6 and ScheduleBFLA condition as the
		/// others.
		/// </summary>
		private class seq2784_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2784_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2784_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
		
				int state = 1;
				public Enumerator(seq2784_filter closure)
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
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input node is searched.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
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
		
        #region seq_
		
		private partial class seq2785_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Same three inputs as the other seq_ classes: the node yielded first, the attribute
			/// name, and the context node.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq2785_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq2785_seq_ closure;
				
                
			
				/// <summary>
				/// Starts at 1; 0 marks the finished state.
				/// </summary>
				int state = 1;
				public Enumerator(seq2785_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves to the finished state 0 rather than back to the start, and clears the
				/// position count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {return pos;}
				}
				public object Current
				{
					get {return current;}
				}
			}
		}
		#endregion
		#endregion
		#region Main Templates
		#endregion
	}
}
