namespace XmlToDataSet
{
    using System.Collections.Generic;
    using System.Collections;
    using Altova;
    using Altova.Mapforce;
    using Altova.Functions;
    using Functions = Altova.Functions;
    using Types = Altova.Types;

    public partial class MappingMapToExcel_file_1 : TraceProvider
    {
		private partial class seq252_join: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Every filter enumerator field is released and then set to null. The null makes a
				/// second Dispose, or the exit path running after Dispose, harmless for any field
				/// that has already been freed.
				/// </summary>
				public void Dispose()
				{	// Dispose all IEnumerator member fields
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
					MFEnumerator.Dispose( var6_filter );
					var6_filter = null;
					MFEnumerator.Dispose( var8_filter );
					var8_filter = null;
					MFEnumerator.Dispose( var10_filter );
					var10_filter = null;
					MFEnumerator.Dispose( var12_filter );
					var12_filter = null;
					MFEnumerator.Dispose( var14_filter );
					var14_filter = null;
					MFEnumerator.Dispose( var16_filter );
					var16_filter = null;
					MFEnumerator.Dispose( var18_filter );
					var18_filter = null;
					MFEnumerator.Dispose( var20_filter );
					var20_filter = null;
					MFEnumerator.Dispose( var22_filter );
					var22_filter = null;
					MFEnumerator.Dispose( var24_filter );
					var24_filter = null;
					MFEnumerator.Dispose( var26_filter );
					var26_filter = null;
					MFEnumerator.Dispose( var28_filter );
					var28_filter = null;
					MFEnumerator.Dispose( var30_filter );
					var30_filter = null;
					MFEnumerator.Dispose( var32_filter );
					var32_filter = null;
					MFEnumerator.Dispose( var34_filter );
					var34_filter = null;
					MFEnumerator.Dispose( var36_filter );
					var36_filter = null;
					MFEnumerator.Dispose( var38_filter );
					var38_filter = null;
					MFEnumerator.Dispose( var40_filter );
					var40_filter = null;
					MFEnumerator.Dispose( var42_filter );
					var42_filter = null;
					MFEnumerator.Dispose( var44_filter );
					var44_filter = null;
					MFEnumerator.Dispose( var46_filter );
					var46_filter = null;
					MFEnumerator.Dispose( var48_filter );
					var48_filter = null;
					MFEnumerator.Dispose( var50_filter );
					var50_filter = null;
					MFEnumerator.Dispose( var52_filter );
					var52_filter = null;
					MFEnumerator.Dispose( var54_filter );
					var54_filter = null;
					MFEnumerator.Dispose( var56_filter );
					var56_filter = null;
					MFEnumerator.Dispose( var58_filter );
					var58_filter = null;
					MFEnumerator.Dispose( var60_filter );
					var60_filter = null;
					MFEnumerator.Dispose( var62_filter );
					var62_filter = null;
				}

			}
		}

		/// <summary>
		/// Yields the ITR1 elements from seq254_filter that also hold a Section80C element under
		/// DeductUndChapVIA. seq254_filter already demands DeductUndChapVIA, so this adds only the
		/// section test.
		/// </summary>
		private class seq253_filter: IEnumerable
		{
			// class for wrapping foreach statements
			private IEnumerable var1_filter_elements_qname;
			public seq253_filter( IEnumerable var1_filter_elements_qname)
			{	// constructor stores the variables to be used
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq253_filter closure;		// local variables
				private IEnumerator var2_filter;	// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq253_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// State 0 is the finished state, so after Reset, MoveNext returns false instead of
				/// starting over. Only pos goes back to zero.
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
				public bool MoveNext()
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: break;
						case 2: goto default_case_0;
						case 3: goto exit_case;
						default: continue;
						} // switch (state)
						state = 2;
						// The inner sequence is created once, on the first call, and kept in
						// var2_filter so that later calls resume it rather than start over.
						var2_filter = new seq254_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					// Later calls jump here with state 2 and pull the next candidate from the same
					// inner sequence.
					default_case_0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto exit_case;
							} // if (!(exists(<node>)))
							// A candidate is yielded only if its first ITR1_IncomeDeductions child
							// has a first DeductUndChapVIA child with at least one Section80C
							// child. Each step takes only the first match, so a second
							// ITR1_IncomeDeductions or DeductUndChapVIA element is never searched.
							if ( Functions.Core.Exists( 
									  Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "Section80C", "http://incometaxindiaefiling.gov.in/master" ), 
										  (IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												  Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
												  (IMFNode)Functions.Core.First( 
													  Functions.Core.FilterElements( 
														  Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
														  (IMFNode)var2_filter.Current ) ) ) ) ) )
									)
							{
								// Leaving the loop with state still 2 makes the next MoveNext come
								// back to default_case_0 and test the following candidate.
								break;
							} // if (There are some nodes from variable binding.)
							state = 2;
						} // while (true)
						current = var2_filter.Current;
						++pos;
						return true;
					// Reached once the inner sequence runs out. State 0 makes every later MoveNext
					// return false without touching var2_filter again.
					exit_case: // exit point for code
						state = 0; // state = STATE_DONE
						// The inner enumerator is released here as well as in Dispose, so it is
						// freed even when the caller never disposes this one. Dispose then finds
						// null, which it handles the same way.
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{	// Dispose all IEnumerator member fields
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			} // class Enumerator ***
		} // class seq253_filter ***

		/// <summary>
		/// Yields the ITR1 children of the first item of the input sequence that have a
		/// DeductUndChapVIA element inside their first ITR1_IncomeDeductions child. Items after the
		/// first are never looked at.
		/// </summary>
		private class seq254_filter: IEnumerable
		{
			// class for wrapping foreach statements
			private IEnumerable var1_filter_elements_qname;
			public seq254_filter( IEnumerable var1_filter_elements_qname)
			{	// constructor stores the variables to be used
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq254_filter closure;		// local variables
				private IEnumerator var2_filter_elements_qname;	// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq254_filter closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: break;
						case 2: goto default_case_0;
						case 3: goto exit_case;
						default: continue;
						} // switch (state)
						state = 2;
						// Only the first input item is searched. Its ITR1 children are matched by
						// the ITR1 namespace, while the deduction elements below them use the
						// master namespace, and both must match exactly.
						var2_filter_elements_qname = Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "ITR1", "http://incometaxindiaefiling.gov.in/ITR1" ), 
										  (IMFNode)Functions.Core.First( 
											  closure.var1_filter_elements_qname ) ).GetEnumerator();
					default_case_0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto exit_case;
							} // if (!(exists(<node>)))
							// This is the same test as the section filters use, without the last
							// step. A return with ITR1_IncomeDeductions but no DeductUndChapVIA is
							// dropped here and never reaches them.
							if ( Functions.Core.Exists( 
									  Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
										  (IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												  Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
												  (IMFNode)var2_filter_elements_qname.Current ) ) ) )
									)
							{
								break;
							} // if (There are some nodes from variable binding.)
							state = 2;
						} // while (true)
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
					exit_case: // exit point for code
						state = 0; // state = STATE_DONE
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{	// Dispose all IEnumerator member fields
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			} // class Enumerator ***
		} // class seq254_filter ***

		/// <summary>
		/// Yields exactly three items, in a fixed order, for one numeric cell: the attribute node
		/// passed in, a new attribute named var2_create_qname with value "n", and the section value
		/// as a string. Reordering the cases changes what the consumer receives in each position.
		/// </summary>
		private class seq255_seq_: IEnumerable
		{
			// class for wrapping foreach statements
			private IMFNode var1_create_attribute_qname;
			private Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq255_seq_( IMFNode var1_create_attribute_qname, Types.QName var2_create_qname, IMFNode var3_current)
			{	// constructor stores the variables to be used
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
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq255_seq_ closure;		// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq255_seq_ closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: 
							state = 2;
							// The first item is the attribute node passed in, returned as it is.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2: 
							state = 3;
							// The second item is built fresh on every enumeration, so each cell
							// gets its own attribute node.
							current = Functions.Core.CreateAttribute( 
						  closure.var2_create_qname, 
						  Functions.Core.Box( "n" ) );
							++pos;
							return true;
						case 3: 
							// State is set to 0 before the value is computed. If the conversion
							// throws, the enumerator is already finished, and a later MoveNext
							// returns false instead of retrying.
							state = 0; 
							// The section text is parsed as a decimal, taken to an integer and
							// then to an unsigned long, and turned back into a double for output.
							// So the text reflects the whole-number value, and a fraction or a
							// negative amount depends on how those conversions treat it. For
							// example, "150000" comes out as the double 150000 in text form.
							current = CoreTypes.DoubleToString( 
						CoreTypes.DecimalToDouble( 
						  CoreTypes.ULongToDecimal( 
							CoreTypes.DecimalToULong( 
							  CoreTypes.DecimalToInteger( 
								CoreTypes.ParseDecimal( 
								  CoreTypes.NodeToString( 
									(IMFNode)Functions.Core.First( 
									  Functions.Core.FilterElements( 
										Functions.Core.CreateQName( "Section80C", "http://incometaxindiaefiling.gov.in/master" ), 
										(IMFNode)Functions.Core.First( 
										  Functions.Core.FilterElements( 
											Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
											(IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
												closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
							++pos;
							return true;
						} // switch (state)
					}
					// Reached only after the third item, when state 0 ends the loop.
					return false;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			} // class Enumerator ***
		} // class seq255_seq_ ***

		/// <summary>
		/// Same shape as seq253_filter, but the test is for Section80CCC.
		/// </summary>
		private class seq256_filter: IEnumerable
		{
			// class for wrapping foreach statements
			private IEnumerable var1_filter_elements_qname;
			public seq256_filter( IEnumerable var1_filter_elements_qname)
			{	// constructor stores the variables to be used
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq256_filter closure;		// local variables
				private IEnumerator var2_filter;	// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq256_filter closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: break;
						case 2: goto default_case_0;
						case 3: goto exit_case;
						default: continue;
						} // switch (state)
						state = 2;
						var2_filter = new seq257_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					default_case_0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto exit_case;
							} // if (!(exists(<node>)))
							// The element name Section80CCC must match the name used in
							// seq258_seq_, or rows that pass here would read a different element.
							if ( Functions.Core.Exists( 
									  Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "Section80CCC", "http://incometaxindiaefiling.gov.in/master" ), 
										  (IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												  Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
												  (IMFNode)Functions.Core.First( 
													  Functions.Core.FilterElements( 
														  Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
														  (IMFNode)var2_filter.Current ) ) ) ) ) )
									)
							{
								break;
							} // if (There are some nodes from variable binding.)
							state = 2;
						} // while (true)
						current = var2_filter.Current;
						++pos;
						return true;
					exit_case: // exit point for code
						state = 0; // state = STATE_DONE
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{	// Dispose all IEnumerator member fields
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			} // class Enumerator ***
		} // class seq256_filter ***

		/// <summary>
		/// A copy of seq254_filter that feeds seq256_filter. The ITR1 and DeductUndChapVIA rules
		/// are the same.
		/// </summary>
		private class seq257_filter: IEnumerable
		{
			// class for wrapping foreach statements
			private IEnumerable var1_filter_elements_qname;
			public seq257_filter( IEnumerable var1_filter_elements_qname)
			{	// constructor stores the variables to be used
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq257_filter closure;		// local variables
				private IEnumerator var2_filter_elements_qname;	// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq257_filter closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: break;
						case 2: goto default_case_0;
						case 3: goto exit_case;
						default: continue;
						} // switch (state)
						state = 2;
						var2_filter_elements_qname = Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "ITR1", "http://incometaxindiaefiling.gov.in/ITR1" ), 
										  (IMFNode)Functions.Core.First( 
											  closure.var1_filter_elements_qname ) ).GetEnumerator();
					default_case_0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto exit_case;
							} // if (!(exists(<node>)))
							if ( Functions.Core.Exists( 
									  Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
										  (IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												  Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
												  (IMFNode)var2_filter_elements_qname.Current ) ) ) )
									)
							{
								break;
							} // if (There are some nodes from variable binding.)
							state = 2;
						} // while (true)
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
					exit_case: // exit point for code
						state = 0; // state = STATE_DONE
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{	// Dispose all IEnumerator member fields
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			} // class Enumerator ***
		} // class seq257_filter ***

		/// <summary>
		/// Same three items as seq255_seq_, with the value read from Section80CCC.
		/// </summary>
		private class seq258_seq_: IEnumerable
		{
			// class for wrapping foreach statements
			private IMFNode var1_create_attribute_qname;
			private Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq258_seq_( IMFNode var1_create_attribute_qname, Types.QName var2_create_qname, IMFNode var3_current)
			{	// constructor stores the variables to be used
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
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq258_seq_ closure;		// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq258_seq_ closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2: 
							state = 3;
							current = Functions.Core.CreateAttribute( 
						  closure.var2_create_qname, 
						  Functions.Core.Box( "n" ) );
							++pos;
							return true;
						case 3: 
							// State is cleared before the conversion, so a parse failure ends the
							// enumeration for good.
							state = 0; 
							// Section80CCC text goes through the same decimal, integer, unsigned
							// long and double chain, so only whole-number output is produced.
							current = CoreTypes.DoubleToString( 
						CoreTypes.DecimalToDouble( 
						  CoreTypes.ULongToDecimal( 
							CoreTypes.DecimalToULong( 
							  CoreTypes.DecimalToInteger( 
								CoreTypes.ParseDecimal( 
								  CoreTypes.NodeToString( 
									(IMFNode)Functions.Core.First( 
									  Functions.Core.FilterElements( 
										Functions.Core.CreateQName( "Section80CCC", "http://incometaxindiaefiling.gov.in/master" ), 
										(IMFNode)Functions.Core.First( 
										  Functions.Core.FilterElements( 
											Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
											(IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
												closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
							++pos;
							return true;
						} // switch (state)
					}
					return false;
				}
				public void Dispose()
				{
				}
			} // class Enumerator ***
		} // class seq258_seq_ ***

		/// <summary>
		/// Same shape as seq253_filter, but the test is for Section80CCDEmployeeOrSE.
		/// </summary>
		private class seq259_filter: IEnumerable
		{
			// class for wrapping foreach statements
			private IEnumerable var1_filter_elements_qname;
			public seq259_filter( IEnumerable var1_filter_elements_qname)
			{	// constructor stores the variables to be used
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq259_filter closure;		// local variables
				private IEnumerator var2_filter;	// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq259_filter closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: break;
						case 2: goto default_case_0;
						case 3: goto exit_case;
						default: continue;
						} // switch (state)
						state = 2;
						var2_filter = new seq260_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					default_case_0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto exit_case;
							} // if (!(exists(<node>)))
							// The name must stay in step with seq261_seq_, which reads the same
							// element.
							if ( Functions.Core.Exists( 
									  Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "Section80CCDEmployeeOrSE", "http://incometaxindiaefiling.gov.in/master" ), 
										  (IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												  Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
												  (IMFNode)Functions.Core.First( 
													  Functions.Core.FilterElements( 
														  Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
														  (IMFNode)var2_filter.Current ) ) ) ) ) )
									)
							{
								break;
							} // if (There are some nodes from variable binding.)
							state = 2;
						} // while (true)
						current = var2_filter.Current;
						++pos;
						return true;
					exit_case: // exit point for code
						state = 0; // state = STATE_DONE
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{	// Dispose all IEnumerator member fields
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			} // class Enumerator ***
		} // class seq259_filter ***

		/// <summary>
		/// A copy of seq254_filter that feeds seq259_filter.
		/// </summary>
		private class seq260_filter: IEnumerable
		{
			// class for wrapping foreach statements
			private IEnumerable var1_filter_elements_qname;
			public seq260_filter( IEnumerable var1_filter_elements_qname)
			{	// constructor stores the variables to be used
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq260_filter closure;		// local variables
				private IEnumerator var2_filter_elements_qname;	// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq260_filter closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: break;
						case 2: goto default_case_0;
						case 3: goto exit_case;
						default: continue;
						} // switch (state)
						state = 2;
						var2_filter_elements_qname = Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "ITR1", "http://incometaxindiaefiling.gov.in/ITR1" ), 
										  (IMFNode)Functions.Core.First( 
											  closure.var1_filter_elements_qname ) ).GetEnumerator();
					default_case_0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto exit_case;
							} // if (!(exists(<node>)))
							if ( Functions.Core.Exists( 
									  Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
										  (IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												  Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
												  (IMFNode)var2_filter_elements_qname.Current ) ) ) )
									)
							{
								break;
							} // if (There are some nodes from variable binding.)
							state = 2;
						} // while (true)
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
					exit_case: // exit point for code
						state = 0; // state = STATE_DONE
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{	// Dispose all IEnumerator member fields
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			} // class Enumerator ***
		} // class seq260_filter ***

		/// <summary>
		/// Same three items as seq255_seq_, with the value read from Section80CCDEmployeeOrSE.
		/// </summary>
		private class seq261_seq_: IEnumerable
		{
			// class for wrapping foreach statements
			private IMFNode var1_create_attribute_qname;
			private Types.QName var2_create_qname;
			private IMFNode var3_current;
			public seq261_seq_( IMFNode var1_create_attribute_qname, Types.QName var2_create_qname, IMFNode var3_current)
			{	// constructor stores the variables to be used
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
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq261_seq_ closure;		// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq261_seq_ closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: 
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2: 
							state = 3;
							current = Functions.Core.CreateAttribute( 
						  closure.var2_create_qname, 
						  Functions.Core.Box( "n" ) );
							++pos;
							return true;
						case 3: 
							// State is cleared first, so a failed conversion does not repeat on
							// the next call.
							state = 0; 
							// The same whole-number conversion chain is applied to the
							// Section80CCDEmployeeOrSE text.
							current = CoreTypes.DoubleToString( 
						CoreTypes.DecimalToDouble( 
						  CoreTypes.ULongToDecimal( 
							CoreTypes.DecimalToULong( 
							  CoreTypes.DecimalToInteger( 
								CoreTypes.ParseDecimal( 
								  CoreTypes.NodeToString( 
									(IMFNode)Functions.Core.First( 
									  Functions.Core.FilterElements( 
										Functions.Core.CreateQName( "Section80CCDEmployeeOrSE", "http://incometaxindiaefiling.gov.in/master" ), 
										(IMFNode)Functions.Core.First( 
										  Functions.Core.FilterElements( 
											Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
											(IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
												closure.var3_current ) ) ) ) ) ) ) ) ) ) ) ) );
							++pos;
							return true;
						} // switch (state)
					}
					return false;
				}
				public void Dispose()
				{
				}
			} // class Enumerator ***
		} // class seq261_seq_ ***

		/// <summary>
		/// Same shape as seq253_filter, but the test is for Section80CCDEmployer.
		/// </summary>
		private class seq262_filter: IEnumerable
		{
			// class for wrapping foreach statements
			private IEnumerable var1_filter_elements_qname;
			public seq262_filter( IEnumerable var1_filter_elements_qname)
			{	// constructor stores the variables to be used
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				// The member variables hold local variables from the outer scope.
				// The current is the value returned by the Current property of the IEnumerable.
				// The current value is maintained and incremented by this class.
				private object current;
				// The pos is the value returned by the Position property of the IMFEnumerable.
				// The pos value is maintained and incremented by this class.
				private int pos;
				private seq262_filter closure;		// local variables
				private IEnumerator var2_filter;	// local variables
				//state of execution
				private int state = 1;
				public Enumerator( seq262_filter closure)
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
				{ // code in executed sequentially with calculated 'goto' realisation
					while( state != 0 )
					{
						switch (state)
						{
						case 1: break;
						case 2: goto default_case_0;
						case 3: goto exit_case;
						default: continue;
						} // switch (state)
						state = 2;
						// The inner filter here is seq263_filter. Its enumerator is defined
						// elsewhere in the partial class.
						var2_filter = new seq263_filter( closure.var1_filter_elements_qname ).GetEnumerator();
					default_case_0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto exit_case;
							} // if (!(exists(<node>)))
							// The name Section80CCDEmployer must match the element read for this
							// cell wherever the value is produced.
							if ( Functions.Core.Exists( 
									  Functions.Core.FilterElements( 
										  Functions.Core.CreateQName( "Section80CCDEmployer", "http://incometaxindiaefiling.gov.in/master" ), 
										  (IMFNode)Functions.Core.First( 
											  Functions.Core.FilterElements( 
												  Functions.Core.CreateQName( "DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master" ), 
												  (IMFNode)Functions.Core.First( 
													  Functions.Core.FilterElements( 
														  Functions.Core.CreateQName( "ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master" ), 
														  (IMFNode)var2_filter.Current ) ) ) ) ) )
									)
							{
								break;
							} // if (There are some nodes from variable binding.)
							state = 2;
						} // while (true)
						current = var2_filter.Current;
						++pos;
						return true;
					exit_case: // exit point for code
						state = 0; // state = STATE_DONE
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				public void Dispose()
				{	// Dispose all IEnumerator member fields
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			} // class Enumerator ***
		} // class seq262_filter ***

		private partial class seq263_filter: IEnumerable
		{
			// class for wrapping foreach statements
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Only keeps the input sequence. Nothing is read until an enumerator is created and
			/// moved.
			/// </summary>
			public seq263_filter( IEnumerable var1_filter_elements_qname)
			{	// constructor stores the variables to be used
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		} // class seq263_filter ***
	}
}
