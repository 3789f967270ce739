/*
 * Builds sequences over an XML tree: filter sequences that keep ITR6 elements by the ScheduleDOA,
 * Building and Rate5 children below them, and three-item sequences that read one
 * DepreciationDetail value under Rate5. Filter sequences stack in threes: the innermost takes the
 * first node of its input and yields the ITR6 children that have a ScheduleDOA child, the middle
 * keeps those whose ScheduleDOA has a Building, and the outer keeps those whose Building has a
 * Rate5. Each sequence object only holds its inputs, and each enumeration creates a fresh
 * Enumerator that runs the filters again from the start. Every Enumerator is a resumable state
 * machine: state 1 sets up, state 2 resumes the inner loop, state 3 cleans up and state 0 means
 * finished.
 */
namespace XmlToDataSet
{
   using System.Xml.Schema;
   using System.Collections;
   using System.Collections.Generic;
   

   
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region Mapping sequences
		
		partial class seq1732_filter : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region Enumerator implementation

				/// <summary>
				/// Yields, one per call, each ITR6 child of the first node of the closure's input
				/// that has at least one ScheduleDOA child, pausing between calls by keeping its
				/// place in the state field and the inner enumerator.
				/// </summary>
				public bool MoveNext()
				{
					// The loop exits only once state is 0, so a call that reaches cleanup falls
					// through to return false.
					while(state != 0)
					{
						switch(state)
						{
							// State 1 is the first call: leaving the switch runs the setup below.
							// State 2 resumes the inner loop after the last item returned, and
							// state 3 goes straight to cleanup.
							case 1: break;
							case 2: goto A;
							case 3: goto C;
							default: continue;
						}
						
						// State is set to 2 before the inner enumerator is built, so a later call
						// resumes at A instead of repeating this setup.
						state = 2;
						// Only the first node of the input is searched; ITR6 children of any later
						// node are never seen.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
					A:
						while (true)
						{
							// Each pass sets state back to 2 so the next call resumes here, even
							// after a break returned an item.
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto C;
							}
							// A child without ScheduleDOA is skipped and the loop fetches the next
							// one, so a long run of misses costs one call, not one call per miss.
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						}
						// Position counts only the items returned, so it is 1 after the first
						// match however many children were skipped.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
							// Reached when the inner enumerator runs out. State 0 ends the outer
							// loop, and the inner enumerator is released here, so it is not held
							// after the end.
							C:
							state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
					return false;
				}


				#endregion
				
				/// <summary>
				/// Releases the inner enumerator if iteration stopped before the end. The field is
				/// set to null afterwards so the enumerator is not referenced again.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items in order: the attribute node given to the constructor, a new
		/// attribute with the given name and the value n, and the text of one depreciation value
		/// found under the context node.
		/// </summary>
		class seq1733_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned as the first item without change.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item. Each enumeration creates a new
			/// attribute with it.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node from which the ScheduleDOA path is searched for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq1733_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call starts a new Enumerator at state 1, so the three items can be enumerated
			/// again and the third is computed anew each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				/// <summary>
				/// State 1 returns the first item, 2 the second and 3 the third, and 0 means done.
				/// Pos counts the items returned so far.
				/// </summary>
				int pos = 0, state = 1;

				/// <summary>
				/// The Enumerator reads its inputs through this reference to the owning sequence
				/// and copies none of them.
				/// </summary>
				seq1733_seq_ closure;
								
				#endregion

				public Enumerator(seq1733_seq_ closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reads 1, 2 or 3 after the matching call to MoveNext, and 0 before the first
				/// call.
				/// </summary>
				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				/// <summary>
				/// Each call runs one case of the switch and returns at once. When it is called
				/// after the third item, state is 0, the loop is skipped and the result is false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// start of sequence
							case 1:
							    state = 2;
									// The given attribute node is passed on as it stands, with no
									// copy made.
									current = closure.var1_create_attribute_qname;
									pos++;
								return true;

							// item 2
							case 2:
							    state = 3;
									// Box wraps the literal so it can be used as an attribute
									// value.
									current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
								return true;

							// item 3
							case 3:
							    // State is cleared before the value is computed, so if the
							    // conversion throws, a later call returns false and does not
							    // retry.
							    state = 0;
									// Takes the first ScheduleDOA, Building, Rate5 and
									// DepreciationDetail in turn and the first
									// DepreciationAtHalfRate under it, then parses its text as a
									// decimal. It passes the number through integer and unsigned
									// long steps and back to a double's text, so no fraction is
									// kept: text such as 1234.00 becomes the whole number 1234
									// before it is written out.
									current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationAtHalfRate","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate5","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									pos++;
								return true;
							
						}
					}
					return false;
				}


				#endregion
				
				/// <summary>
				/// Nothing to release: this Enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer filter of one stack: over the results of seq1735_filter, it keeps the ITR6
		/// elements whose first ScheduleDOA has a first Building with at least one Rate5 child.
		/// </summary>
		class seq1734_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed down unchanged to seq1735_filter, which passes it on to seq1736_filter, where
			/// only its first node is used.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1734_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1734_filter closure;

				/// <summary>
				/// Enumerator of the inner filter. It is created on the first call and released at
				/// cleanup or by Dispose.
				/// </summary>
				System.Collections.IEnumerator var2_filter;

				#endregion

				public Enumerator(seq1734_filter closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				/// <summary>
				/// Works the same way as the other filter Enumerators: setup in state 1, a
				/// resumable loop in state 2 that skips candidates, and cleanup in state 3 that
				/// releases the inner enumerator before it returns false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto A;
							case 3: goto C;
							default: continue;
						}
						
						state = 2;
						// Stacking the filters means a candidate reaches the Rate5 test only after
						// it has passed the ScheduleDOA and Building tests below.
						var2_filter = new seq1735_filter(closure.var1_filter_elements_qname).GetEnumerator();
					A:
						while (true)
						{
							state = 2;
							// An empty inner sequence goes straight to cleanup, so the first call
							// returns false.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto C;
							}
							// Only the first ScheduleDOA and its first Building are checked: an
							// element whose Rate5 sits under a second Building is dropped.
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate5","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
							C:
							state = 0;
						// Cleanup runs once, because state 0 ends the loop, and clearing the field
						// stops Dispose from passing the same enumerator on a second time.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter: over the results of seq1736_filter, it keeps the ITR6 elements whose
		/// first ScheduleDOA has at least one Building child.
		/// </summary>
		class seq1735_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1735_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1735_filter closure;

				System.Collections.IEnumerator var2_filter;

				#endregion

				public Enumerator(seq1735_filter closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto A;
							case 3: goto C;
							default: continue;
						}
						
						state = 2;
						// The inner filter gets the same input, and its ScheduleDOA test has
						// already been passed by every element seen here.
						var2_filter = new seq1736_filter(closure.var1_filter_elements_qname).GetEnumerator();
					A:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto C;
							}
							// Looks only at the first ScheduleDOA; Building children of any later
							// ScheduleDOA do not count.
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
							C:
							state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter of the seq1734 stack; it does the same as the seq1732_filter
		/// Enumerator: ITR6 children of the input's first node that have a ScheduleDOA child.
		/// </summary>
		class seq1736_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1736_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1736_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				#endregion

				public Enumerator(seq1736_filter closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto A;
							case 3: goto C;
							default: continue;
						}
						
						state = 2;
						// This is where the input is read, and every later test in the stack works
						// on the ITR6 elements found here.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
					A:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto C;
							}
							// Exists is true when the ScheduleDOA filter yields one or more
							// elements, so any number of ScheduleDOA children passes.
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
							C:
							state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1733_seq_, but the third item comes from the
		/// AddlnDeprOnGT180DayAdditions element of the same DepreciationDetail path.
		/// </summary>
		class seq1737_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1737_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1737_seq_ closure;
								
				#endregion

				public Enumerator(seq1737_seq_ closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// start of sequence
							case 1:
							    state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
								return true;

							// item 2
							case 2:
							    state = 3;
									current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
								return true;

							// item 3
							case 3:
							    state = 0;
									// The same chain of conversions as in seq1733_seq_, so this
									// value also loses any fraction before it becomes text: 250.75
									// comes out as 250.
									current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AddlnDeprOnGT180DayAdditions","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate5","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									pos++;
								return true;
							
						}
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer filter of a second stack (seq1738, seq1739, seq1740) that applies the same
		/// ScheduleDOA, Building and Rate5 tests as the seq1734 stack.
		/// </summary>
		class seq1738_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1738_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1738_filter closure;

				System.Collections.IEnumerator var2_filter;

				#endregion

				public Enumerator(seq1738_filter closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto A;
							case 3: goto C;
							default: continue;
						}
						
						state = 2;
						// Builds a new inner stack each time, so two enumerations of this sequence
						// do not share state.
						var2_filter = new seq1739_filter(closure.var1_filter_elements_qname).GetEnumerator();
					A:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto C;
							}
							// The same Rate5 test as in seq1734_filter, again looking only at the
							// first ScheduleDOA and its first Building.
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate5","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
							C:
							state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the second stack; it keeps the elements whose first ScheduleDOA has a
		/// Building child.
		/// </summary>
		class seq1739_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1739_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1739_filter closure;

				System.Collections.IEnumerator var2_filter;

				#endregion

				public Enumerator(seq1739_filter closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto A;
							case 3: goto C;
							default: continue;
						}
						
						state = 2;
						// Hands the input down unchanged; only seq1740_filter reads it.
						var2_filter = new seq1740_filter(closure.var1_filter_elements_qname).GetEnumerator();
					A:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto C;
							}
							// A candidate with no ScheduleDOA never arrives here, because the
							// inner filter has already dropped it.
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
							C:
							state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter of the second stack; it yields the ITR6 children of the input's first
		/// node that have a ScheduleDOA child.
		/// </summary>
		class seq1740_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1740_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1740_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname;

				#endregion

				public Enumerator(seq1740_filter closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto A;
							case 3: goto C;
							default: continue;
						}
						
						state = 2;
						// If the input's first node has no ITR6 children, the loop below ends on
						// its first pass and the first call returns false.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname)).GetEnumerator();
					A:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto C;
							}
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
							C:
							state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq1733_seq_, but the third item comes from
		/// AddlnDeprDuringYearAdditions under the same DepreciationDetail path.
		/// </summary>
		class seq1741_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq1741_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1741_seq_ closure;
								
				#endregion

				public Enumerator(seq1741_seq_ closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// start of sequence
							case 1:
							    state = 2;
									current = closure.var1_create_attribute_qname;
									pos++;
								return true;

							// item 2
							case 2:
							    state = 3;
									current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
								return true;

							// item 3
							case 3:
							    state = 0;
									// Every step takes the first match, so when the document has
									// several Building or Rate5 elements, only the value under the
									// first ones is read.
									current = Altova.CoreTypes.DoubleToString( Altova.CoreTypes.DecimalToDouble( Altova.CoreTypes.ULongToDecimal( Altova.CoreTypes.DecimalToULong( Altova.CoreTypes.DecimalToInteger( Altova.CoreTypes.ParseDecimal( Altova.CoreTypes.NodeToString( (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("AddlnDeprDuringYearAdditions","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("DepreciationDetail","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate5","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
									pos++;
								return true;
							
						}
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer filter of a third stack, built on seq1743_filter; it keeps the ITR6 elements whose
		/// first Building under their first ScheduleDOA has a Rate5 child.
		/// </summary>
		class seq1742_filter : System.Collections.IEnumerable
		{
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1742_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1742_filter closure;

				System.Collections.IEnumerator var2_filter;

				#endregion

				public Enumerator(seq1742_filter closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: break;
							case 2: goto A;
							case 3: goto C;
							default: continue;
						}
						
						state = 2;
						// A new seq1743_filter is built for this Enumerator alone and is released
						// with var2_filter at cleanup.
						var2_filter = new seq1743_filter(closure.var1_filter_elements_qname).GetEnumerator();
					A:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto C;
							}
							// This test is written out again in each outer filter, not shared, so
							// changing the element path means editing every copy.
							if (Altova.Functions.Core.Exists( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Rate5","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("Building","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName("ScheduleDOA","http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
						}
						current = var2_filter.Current;
						pos++;
						return true;
							C:
							state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
					}
					return false;
				}


				#endregion
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}
		
		partial class seq1743_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence kept for the Enumerator, which reads it through the closure
			/// reference.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1743_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a fresh Enumerator at state 1, so each caller gets its own place in the
			/// sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new Enumerator( this );
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region MapForce variables

				object current;
				int pos = 0, state = 1;

				seq1743_filter closure;

				/// <summary>
				/// Inner enumerator that this filter's iteration steps through; it is held between
				/// calls.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				#endregion

				/// <summary>
				/// The Enumerator keeps only a reference to its sequence and reads the input from
				/// it when iteration starts, not when it is built.
				/// </summary>
				public Enumerator(seq1743_filter closure)
				{
					this.closure = closure;
				}


				#region Enumerator implementation

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get{return pos;} }

				public object Current { get{return current;} }

				#endregion
			}
		}
		#endregion

	}
}
