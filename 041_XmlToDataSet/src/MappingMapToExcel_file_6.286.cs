/*
 * Lazy sequences over the XML tree of an ITR6 return; each class is an IEnumerable whose nested
 * Enumerator is a small state machine driven by MoveNext. The filter classes stack up. The
 * innermost one takes the first node of its input sequence, lists that node's ITR6 children and
 * keeps those with a ScheduleCFL child. Each wrapping filter then checks the kept element one
 * level deeper, down to CarryFwdLossDetail and a named loss element such as STCGLossCF, LTCGLossCF
 * or OthSrcLossRaceHorseCF. Each seq_ class yields exactly three items from a node it is given: a
 * supplied attribute, a new attribute with value "n", and the text of a loss element converted
 * through numeric types into a string. Nothing is evaluated until MoveNext is called; a filter
 * opens its inner enumerator on the first call and releases it at the end or on Dispose.
 */
namespace XmlToDataSet 
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider 
	{
		private partial class seq3178_filter : System.Collections.IEnumerable 
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				/// <summary>
				/// Releases the ITR6 child enumerator opened in state 1 and clears the field. The
				/// end-of-sequence step does the same, so whichever runs first frees it.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
				
				/// <summary>
				/// Returns, one per call, the ITR6 children of the first input node that have at
				/// least one ScheduleCFL child. Example: if the root has ITR6 children A (with
				/// ScheduleCFL) and B (without), the first call yields A and the second returns
				/// false.
				/// </summary>
				public bool MoveNext() 
				{
					// A break inside the switch comes back to this loop, so state 1 falls straight
					// into state 2 within the same call. State 0 means the sequence is finished.
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1:
								this.state = 2;
								// Only the first item of the input sequence is searched; any later
								// items are ignored.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								// Returning true from inside this loop leaves the state at 2. The
								// next MoveNext therefore resumes the scan just after the element
								// already yielded instead of starting over.
								while (this.var2_filter_elements_qname.MoveNext()) 
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current))) 
									{
										this.current = this.var2_filter_elements_qname.Current;
										// pos counts the items yielded so far, so Position is 1
										// after the first match.
										this.pos++;
										return true;
									}
								}
								// The ITR6 children are exhausted; state 3 releases their
								// enumerator before reporting the end.
								this.state = 3;
								break;
							
							case 3:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only once the state is 0, so every call after the end keeps
					// returning false.
					return false;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items, in a fixed order, from the node, name and attribute passed
		/// to the constructor, and then ends. Its Enumerator reads these values through the closure
		/// reference.
		/// </summary>
		private class seq3179_seq_ : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				/// <summary>
				/// Owning sequence, through which the enumerator reads the three constructor
				/// arguments each time it needs them.
				/// </summary>
				private MappingMapToExcel_file_6.seq3179_seq_ closure;
				
				/// <summary>
				/// Next item to produce: 1 is the supplied attribute, 2 the created attribute, 3
				/// the converted amount, and 0 means done.
				/// </summary>
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3179_seq_ closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() 
				{
				}
				
				public object Current 
				{
					get 
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Produces one item per call by moving through states 1, 2 and 3. The fourth call
				/// finds state 0 and returns false.
				/// </summary>
				public bool MoveNext() 
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1:
								this.state = 2;
								// Yields the supplied node as it was passed in.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							
							case 2:
								this.state = 3;
								// Builds a new attribute named by var2_create_qname with the boxed
								// string "n" as its value. Each enumerator that reaches this state
								// creates its own attribute.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							
							case 3:
								this.state = 0;
								// Takes the first ScheduleCFL, then the first
								// LossCFFromPrev3rdYearFromAY, then the first CarryFwdLossDetail,
								// then the first LossFrmSpecifiedBusCF below var3_current. It
								// reads that element's text, parses it as a decimal, and passes it
								// through integer, unsigned long, decimal and double before
								// formatting it as text. Example: text 2500 becomes decimal 2500,
								// integer 2500, ulong 2500, decimal 2500, double 2500.0, and then
								// that double's string.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								this.pos++;
								return true;
						}
					}
					
					// Reached only after the third item has been yielded and the state is 0.
					return false;
				}
				
				public void Reset() 
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 1, 2 and then 3.
				/// </summary>
				public int Position 
				{
					get 
					{
						return this.pos;
					}
				}
			}
			
			/// <summary>
			/// Node yielded as the first item, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleCFL path that supplies the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3179_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so the sequence can be
			/// walked more than once, with independent positions.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3179_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Narrows the output of seq3181_filter to ITR6 elements whose first ScheduleCFL, first
		/// LossCFFromPrev3rdYearFromAY and first CarryFwdLossDetail contain an STCGLossCF child.
		/// The element nodes it yields are the same ones the inner filter produced.
		/// </summary>
		private class seq3180_filter : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3180_filter closure;
				/// <summary>
				/// Enumerator over seq3181_filter. It is created on the first MoveNext and released
				/// either when the sequence ends or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3180_filter closure) 
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Frees the inner filter chain early, for example when a caller stops before
				/// reaching the end.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
				
				public object Current 
				{
					get 
					{
						return this.current;
					}
				}
				
				/// <summary>
				/// Pulls candidates from the inner chain and returns the first one that passes the
				/// STCGLossCF test. Candidates that fail are skipped within the same call.
				/// </summary>
				public bool MoveNext() 
				{
					while (this.state != 0) 
					{
						switch (this.state) 
						{
							case 1:
								this.state = 2;
								// Passes the original input sequence down the chain.
								// seq3181_filter and seq3182_filter perform the ITR6, ScheduleCFL
								// and LossCFFromPrev3rdYearFromAY checks, so this level tests only
								// the deeper part of the path.
								this.var2_filter = new MappingMapToExcel_file_6.seq3181_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (this.var2_filter.MoveNext()) 
								{
									// Each step follows only the first matching child. An
									// STCGLossCF under a second CarryFwdLossDetail therefore does
									// not let the element pass.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))))))) 
									{
										// Yields the inner item itself, so the output is a subset
										// of the inner sequence, in the same order.
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							
							// Runs once, after the inner chain has no more items. It releases the
							// chain before returning false.
							case 3:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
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
			}
			
			/// <summary>
			/// Source sequence, handed unchanged to seq3181_filter. Only its first item is ever
			/// searched, inside seq3182_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3180_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3180_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Middle level of the STCGLossCF chain. It keeps the elements from seq3182_filter whose
		/// first ScheduleCFL has a LossCFFromPrev3rdYearFromAY child.
		/// </summary>
		private class seq3181_filter : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3181_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3181_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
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
								// The inner filter is built from the same input sequence, and its
								// enumerator is opened only now, on the first MoveNext.
								this.var2_filter = new MappingMapToExcel_file_6.seq3182_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (this.var2_filter.MoveNext()) 
								{
									// The inner filter has already required a ScheduleCFL child,
									// so First finds one here. The test is whether that first
									// ScheduleCFL holds LossCFFromPrev3rdYearFromAY.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))) 
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								// No further candidates remain; the next loop pass disposes the
								// inner enumerator in state 3.
								this.state = 3;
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
			}
			
			/// <summary>
			/// Input sequence, forwarded to seq3182_filter without being read here.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3181_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3181_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Innermost level of the STCGLossCF chain. It selects ITR6 children of the first input
		/// node that have a ScheduleCFL child, which is the same rule seq3178_filter and
		/// seq3186_filter follow.
		/// </summary>
		private class seq3182_filter : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3182_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3182_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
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
								// Opens the enumerator over the ITR6 children lazily, on the first
								// MoveNext, using the ITR6 namespace rather than the Corpmaster
								// namespace used for the deeper elements.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								while (this.var2_filter_elements_qname.MoveNext()) 
								{
									// Only existence is tested, so an ITR6 element with an empty
									// ScheduleCFL still passes.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current))) 
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							
							case 3:
								this.state = 0;
								// Released here and again in Dispose. The field is cleared so the
								// later call does not repeat the release on the same enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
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
			}
			
			/// <summary>
			/// Sequence whose first item is the node searched for ITR6 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3182_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3182_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-item sequence as seq3179_seq_, except that the third item is read from
		/// STCGLossCF instead of LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq3183_seq_ : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3183_seq_ closure;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3183_seq_ closure) 
				{
					this.closure = closure;
				}
				
				public void Dispose() 
				{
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
								// First item: the supplied node, returned unchanged.
								this.current = this.closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							
							case 2:
								this.state = 3;
								// Second item: a new attribute named var2_create_qname with the
								// value "n".
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							
							case 3:
								this.state = 0;
								// Because integer and unsigned-long steps sit between parsing and
								// output, the string holds the whole number those conversions
								// produce, not the raw decimal text. Example: text 1200 comes out
								// as the string form of double 1200.0.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								this.pos++;
								return true;
						}
					}
					
					return false;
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
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the ScheduleCFL, LossCFFromPrev3rdYearFromAY, CarryFwdLossDetail,
			/// STCGLossCF path read in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3183_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3183_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// LTCGLossCF counterpart of seq3180_filter. Over seq3185_filter and seq3186_filter, it
		/// keeps ITR6 elements whose first ScheduleCFL, LossCFFromPrev3rdYearFromAY and
		/// CarryFwdLossDetail path has an LTCGLossCF child.
		/// </summary>
		private class seq3184_filter : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3184_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3184_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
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
								// Opens the inner chain seq3185_filter, then seq3186_filter, on
								// the input sequence. It is created once per enumerator, on the
								// first call.
								this.var2_filter = new MappingMapToExcel_file_6.seq3185_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (this.var2_filter.MoveNext()) 
								{
									// Passes only if the first CarryFwdLossDetail on the path
									// contains LTCGLossCF; only existence is checked, not the
									// element's value.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))))))) 
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							
							case 3:
								this.state = 0;
								// Releases the inner chain once it is exhausted; the field is then
								// null for any later Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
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
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3184_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3184_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Keeps the elements from seq3186_filter whose first ScheduleCFL contains
		/// LossCFFromPrev3rdYearFromAY, yielding the element nodes unchanged.
		/// </summary>
		private class seq3185_filter : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3185_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3185_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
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
								// Builds the innermost ITR6 filter over the same input sequence.
								this.var2_filter = new MappingMapToExcel_file_6.seq3186_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (this.var2_filter.MoveNext()) 
								{
									// Uses only the first ScheduleCFL, which the inner filter has
									// guaranteed exists.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))) 
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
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
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3185_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3185_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Innermost level of the LTCGLossCF chain: ITR6 children of the first input node that have
		/// a ScheduleCFL child.
		/// </summary>
		private class seq3186_filter : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3186_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3186_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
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
								// Takes only the first node of the input sequence as the parent
								// whose ITR6 children are scanned.
								this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								while (this.var2_filter_elements_qname.MoveNext()) 
								{
									// Candidates without ScheduleCFL are skipped within the same
									// call, so one MoveNext may examine several children.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter_elements_qname.Current))) 
									{
										this.current = this.var2_filter_elements_qname.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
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
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3186_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3186_filter.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Same three-item sequence as seq3179_seq_, except that the third item is read from
		/// LTCGLossCF.
		/// </summary>
		private class seq3187_seq_ : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3187_seq_ closure;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3187_seq_ closure) 
				{
					this.closure = closure;
				}
				
				public void Dispose() 
				{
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
								// A new attribute object is produced for each enumerator that
								// reaches state 2.
								this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							
							case 3:
								this.state = 0;
								// Reads the first LTCGLossCF along the same first-child path below
								// var3_current, then applies the same decimal, integer, ulong,
								// decimal and double conversions before producing text.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
								this.pos++;
								return true;
						}
					}
					
					return false;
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
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the LTCGLossCF path starts.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3187_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) 
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3187_seq_.Enumerator(this);
			}
		}
		
		/// <summary>
		/// Keeps ITR6 elements from seq3189_filter whose first ScheduleCFL,
		/// LossCFFromPrev3rdYearFromAY and CarryFwdLossDetail path has an OthSrcLossRaceHorseCF
		/// child.
		/// </summary>
		private class seq3188_filter : System.Collections.IEnumerable 
		{
			private class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3188_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3188_filter closure) 
				{
					this.closure = closure;
				}
				
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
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
								// Builds seq3189_filter over the input sequence and opens its
								// enumerator on the first MoveNext.
								this.var2_filter = new MappingMapToExcel_file_6.seq3189_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								while (this.var2_filter.MoveNext()) 
								{
									// Same first-child path as the STCGLossCF and LTCGLossCF
									// filters, with OthSrcLossRaceHorseCF as the element that must
									// exist.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev3rdYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) this.var2_filter.Current))))))))) 
									{
										this.current = this.var2_filter.Current;
										this.pos++;
										return true;
									}
								}
								this.state = 3;
								break;
							
							case 3:
								this.state = 0;
								// Releases the seq3189_filter enumerator once its items run out.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
						}
					}
					return false;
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
			}
			
			/// <summary>
			/// Input sequence, handed unchanged to seq3189_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3188_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3188_filter.Enumerator(this);
			}
		}
		
		private partial class seq3189_filter : System.Collections.IEnumerable 
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator 
			{
				private object current;
				private int pos;
				
				private MappingMapToExcel_file_6.seq3189_filter closure;
				/// <summary>
				/// Inner enumerator held between calls so that each MoveNext can continue from
				/// where the previous one stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				int state = 1;
				
				public Enumerator(MappingMapToExcel_file_6.seq3189_filter closure) 
				{
					this.closure = closure;
				}
				
				public object Current 
				{
					get 
					{
						return this.current;
					}
				}
				
				public void Reset() 
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Count of items this enumerator has yielded.
				/// </summary>
				public int Position 
				{
					get 
					{
						return this.pos;
					}
				}
			}
			
			/// <summary>
			/// Input sequence received from seq3188_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3189_filter(System.Collections.IEnumerable var1_filter_elements_qname) 
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so separate
			/// walks do not affect each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() 
			{
				return new MappingMapToExcel_file_6.seq3189_filter.Enumerator(this);
			}
		}
	}
}
