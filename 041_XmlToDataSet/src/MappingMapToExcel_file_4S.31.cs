/*
 * Builds lazy, forward-only node sequences for an XML-to-spreadsheet mapping over an
 * income-deduction document. Each pair of filter classes works as a chain. The inner class takes
 * the first node of its input, yields the ITR4S children that have an
 * ITR4S_IncomeDeductions/DeductUndChapVIA element, and the outer class keeps only those that also
 * have a particular section element (Section80IB, Section80IC, Section80ID or Section80JJA). The
 * seq_ classes each yield a fixed three-item sequence for one section: a supplied node, an
 * attribute whose value is "n", and that section's value as text. All enumerators share the same
 * state codes: 1 not started, 2 scanning, 3 cleaning up, 0 finished.
 */
using System;
using System.Collections;
using XmlToDataSet;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider
	{
		
		private partial class seq365_filter : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator Members
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					// Runs until an item is yielded or the state reaches 0. Case 1 falls through
					// to case 2 and case 2 may jump to case 3, so one call can pass through
					// several states.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner seq366_filter enumerator is built on the first
								// MoveNext call, not in the constructor, so no input is read until
								// enumeration starts. It receives the same input sequence held by
								// the enclosing closure.
								var2_filter = new seq366_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							// Falls straight into scanning so the first call can already return a
							// match.
							goto case 2;
							
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									// Each pass pulls one candidate ITR4S element from the inner
									// filter. Every candidate it yields already has a
									// DeductUndChapVIA element.
									bool hasNext = var2_filter.MoveNext();

									if (!hasNext)
									{
										// The inner sequence is exhausted, so control jumps to
										// cleanup instead of returning from inside the loop.
										state = 3;
										goto case 3;
									}
										
									// Keeps a candidate only if the first ITR4S_IncomeDeductions
									// child, then its first DeductUndChapVIA child, has at least
									// one Section80IB child. Exists is false for an empty result,
									// so candidates without that element are skipped and the loop
									// pulls the next one.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("Section80IB","http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
																(Altova.Mapforce.IMFNode) var2_filter.Current
																)
															)
														)
													)
												)
											))
										break;
									
									state = 2;
								}
								
								
								// The matching ITR4S node itself is yielded, not the Section80IB
								// element. State stays 2, so the next call resumes the scan after
								// this candidate.
								current = var2_filter.Current;
								// Position counts the items yielded so far. After the first match
								// it is 1.
								pos++;
								return true;
							}
							
							case 3:
							{
								// Setting state 0 before returning makes every later MoveNext call
								// skip the loop and return false.
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								
									var2_filter = null;

								return false;
							}
							
							default:
								break;
						}
					}
					
					// Reached when state is 0 on entry, that is after the sequence has ended.
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Releases the inner enumerator even if enumeration stopped early. The field is
				/// cleared so a later cleanup pass does not dispose the same object again.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
				
			}
		}
		
		/// <summary>
		/// Yields the ITR4S children of the first node of its input that contain
		/// ITR4S_IncomeDeductions/DeductUndChapVIA. seq365_filter uses it as the first stage of the
		/// Section80IB chain.
		/// </summary>
		private class seq366_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence is stored unevaluated. It is read only when an enumerator first
			/// moves.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq366_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				// Each call returns a new enumerator with its own state. Only the input reference
				// in this instance is shared, so separate passes over the same filter do not
				// interfere.
				return new seq366_filter.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq366_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					// Setting state 0 ends the sequence. After Reset, MoveNext returns false and
					// does not restart from state 1.
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					// Number of items yielded so far, taken from pos.
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first node of the input sequence is used. Its ITR4S
								// children in the ITR4S namespace become the candidates, and later
								// input nodes are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR4S","http://incometaxindiaefiling.gov.in/ITR4S"), 
									(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										closure.var1_filter_elements_qname
											)
										).GetEnumerator();
							}
							goto case 2;
							
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									bool hasNext = var2_filter_elements_qname.MoveNext();

									if (!hasNext)
									{
										state = 3;
										goto case 3;
									}
										
									// The candidate passes if its first ITR4S_IncomeDeductions
									// child has at least one DeductUndChapVIA child. Candidates
									// without either element are skipped.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current
														)
													)
												)
											))
										break;
									
									state = 2;
								}
								
								
								// The ITR4S element is yielded unchanged, and scanning resumes
								// from here on the next call.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// The child enumerator is released once it has nothing left, and
								// the field is cleared so Dispose does not release it a second
								// time.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								
									var2_filter_elements_qname = null;

								return false;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
				
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext sets up the child enumerator before scanning.
				/// </summary>
				private int state = 1;
				private seq366_filter closure;
			}
		}
		
		/// <summary>
		/// Yields exactly three items, in order, for the Section80IB value. The second item is an
		/// attribute named by the supplied QName, and the third is the Section80IB text read from
		/// the supplied current node.
		/// </summary>
		private class seq367_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Names the attribute that is created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node under which ITR4S_IncomeDeductions/DeductUndChapVIA/Section80IB is looked
			/// up for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq367_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq367_seq_.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq367_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The first call yields the stored node and moves to state 2.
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
								// A new attribute is created on each enumeration, with its value
								// boxed from the literal "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							
							case 3:
							{
								// State is set to 0 before the value is computed, so this is the
								// last item and later calls return false.
								state = 0;

								// Takes the text of the first Section80IB element, parses it as a
								// decimal, then converts it to integer, to unsigned long, back to
								// decimal, to double and finally to a string. The value is reduced
								// to a whole number before formatting, so the parsed value 2500.75
								// leaves DecimalToInteger as a whole number.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
										Altova.CoreTypes.ULongToDecimal(
											Altova.CoreTypes.DecimalToULong(
												Altova.CoreTypes.DecimalToInteger(
													Altova.CoreTypes.ParseDecimal(
														Altova.CoreTypes.NodeToString(
															(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("Section80IB","http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(
																			Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
																			(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																				Altova.Functions.Core.FilterElements(
																					Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
																					closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									);

								// Position becomes 3 after this final item.
								pos++;
								return true;
							}
							
							default:
								break;
						}
					}
					
					// Reached only after all three items have been yielded.
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				/// <summary>
				/// Nothing is held between calls that needs releasing, so Dispose does nothing.
				/// </summary>
				public void Dispose()
				{}
				#endregion
				
				private object current;
				private int pos;
				private int state = 1;
				private seq367_seq_ closure;
			}
		}
		
		/// <summary>
		/// Section80IC version of the outer filter. It works like seq365_filter and passes on only
		/// the candidates from seq369_filter that also contain a Section80IC element.
		/// </summary>
		private class seq368_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq368_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq368_filter.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq368_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner enumerator is created lazily on the first call, over
								// the same input sequence.
								var2_filter = new seq369_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									bool hasNext = var2_filter.MoveNext();

									if (!hasNext)
									{
										state = 3;
										goto case 3;
									}
										
									// Keeps a candidate only if its first
									// ITR4S_IncomeDeductions/DeductUndChapVIA path has a
									// Section80IC child. Other candidates are skipped without
									// being yielded.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("Section80IC","http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
																(Altova.Mapforce.IMFNode) var2_filter.Current
																)
															)
														)
													)
												)
											))
										break;
									
									state = 2;
								}
								
								
								// Yields the ITR4S element that passed both checks.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// The inner filter is disposed as soon as it runs out, before
								// false is returned.
								MFEnumerator.Dispose(var2_filter);
								
									var2_filter = null;

								return false;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
				
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				private seq368_filter closure;
			}
		}
		
		/// <summary>
		/// The first stage of the Section80IC chain. Its code matches seq366_filter, yielding the
		/// ITR4S children of the first input node that have a DeductUndChapVIA element.
		/// </summary>
		private class seq369_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq369_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq369_filter.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq369_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first node of the input is examined, and its ITR4S
								// children are enumerated lazily.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR4S","http://incometaxindiaefiling.gov.in/ITR4S"), 
									(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										closure.var1_filter_elements_qname
											)
										).GetEnumerator();
							}
							goto case 2;
							
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									bool hasNext = var2_filter_elements_qname.MoveNext();

									if (!hasNext)
									{
										state = 3;
										goto case 3;
									}
										
									// Requires a DeductUndChapVIA child under the first
									// ITR4S_IncomeDeductions element of the candidate.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current
														)
													)
												)
											))
										break;
									
									state = 2;
								}
								
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								
									var2_filter_elements_qname = null;

								return false;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
				
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private seq369_filter closure;
			}
		}
		
		/// <summary>
		/// Three-item sequence for the Section80IC value: the supplied node, an attribute with
		/// value "n", then the Section80IC text converted to a whole-number string.
		/// </summary>
		private class seq370_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq370_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq370_seq_.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq370_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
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
								// The attribute takes the stored QName and the boxed value "n",
								// and a new one is made on each enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;

								// Same conversion chain as the Section80IB sequence, but it reads
								// the first Section80IC element under
								// ITR4S_IncomeDeductions/DeductUndChapVIA of the current node.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
										Altova.CoreTypes.ULongToDecimal(
											Altova.CoreTypes.DecimalToULong(
												Altova.CoreTypes.DecimalToInteger(
													Altova.CoreTypes.ParseDecimal(
														Altova.CoreTypes.NodeToString(
															(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("Section80IC","http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(
																			Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
																			(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																				Altova.Functions.Core.FilterElements(
																					Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
																					closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									);

								pos++;
								return true;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{}
				#endregion
				
				private object current;
				private int pos;
				private int state = 1;
				private seq370_seq_ closure;
			}
		}
		
		/// <summary>
		/// Section80ID version of the outer filter. It passes on the candidates from seq372_filter
		/// that contain a Section80ID element.
		/// </summary>
		private class seq371_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq371_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq371_filter.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq371_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Builds the seq372_filter stage from the stored input on the
								// first call only.
								var2_filter = new seq372_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									bool hasNext = var2_filter.MoveNext();

									if (!hasNext)
									{
										state = 3;
										goto case 3;
									}
										
									// Keeps the candidate only when Section80ID exists under its
									// first ITR4S_IncomeDeductions/DeductUndChapVIA path.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("Section80ID","http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
																(Altova.Mapforce.IMFNode) var2_filter.Current
																)
															)
														)
													)
												)
											))
										break;
									
									state = 2;
								}
								
								
								// Yields the candidate, and the next call continues the scan from
								// the following one.
								current = var2_filter.Current;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								
									var2_filter = null;

								return false;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
				
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				private seq371_filter closure;
			}
		}
		
		/// <summary>
		/// The first stage of the Section80ID chain. It yields the ITR4S children of the first
		/// input node that contain ITR4S_IncomeDeductions/DeductUndChapVIA.
		/// </summary>
		private class seq372_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq372_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq372_filter.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq372_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Later nodes in the input sequence are never read, because First
								// takes only the leading node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR4S","http://incometaxindiaefiling.gov.in/ITR4S"), 
									(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										closure.var1_filter_elements_qname
											)
										).GetEnumerator();
							}
							goto case 2;
							
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									bool hasNext = var2_filter_elements_qname.MoveNext();

									if (!hasNext)
									{
										state = 3;
										goto case 3;
									}
										
									// Skips ITR4S elements that have no DeductUndChapVIA under
									// their first ITR4S_IncomeDeductions child.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current
														)
													)
												)
											))
										break;
									
									state = 2;
								}
								
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								
									var2_filter_elements_qname = null;

								return false;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
				
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private seq372_filter closure;
			}
		}
		
		/// <summary>
		/// Three-item sequence for the Section80ID value, in the same order as the other seq_
		/// classes: node, "n" attribute, converted value.
		/// </summary>
		private class seq373_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq373_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq373_seq_.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq373_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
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
								// The second item is a new attribute with value "n", named by the
								// supplied QName.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;

								// The Section80ID text is parsed as a decimal and passed through
								// the integer, unsigned long, decimal and double conversions
								// before being returned as a string.
								current = Altova.CoreTypes.DoubleToString(
									Altova.CoreTypes.DecimalToDouble(
										Altova.CoreTypes.ULongToDecimal(
											Altova.CoreTypes.DecimalToULong(
												Altova.CoreTypes.DecimalToInteger(
													Altova.CoreTypes.ParseDecimal(
														Altova.CoreTypes.NodeToString(
															(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(
																	Altova.Functions.Core.CreateQName("Section80ID","http://incometaxindiaefiling.gov.in/master"), 
																	(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(
																			Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
																			(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
																				Altova.Functions.Core.FilterElements(
																					Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
																					closure.var3_current
																					)
																				)
																			)
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
									);

								pos++;
								return true;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{}
				#endregion
				
				private object current;
				private int pos;
				private int state = 1;
				private seq373_seq_ closure;
			}
		}
		
		/// <summary>
		/// Section80JJA version of the outer filter. It passes on the candidates from seq375_filter
		/// that contain a Section80JJA element.
		/// </summary>
		private class seq374_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq374_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq374_filter.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq374_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter stage is built lazily from the shared input
								// sequence.
								var2_filter = new seq375_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}
							goto case 2;
							
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									bool hasNext = var2_filter.MoveNext();

									if (!hasNext)
									{
										state = 3;
										goto case 3;
									}
										
									// Tests for a Section80JJA child under the first
									// DeductUndChapVIA of the first ITR4S_IncomeDeductions element
									// of the candidate.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("Section80JJA","http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
																(Altova.Mapforce.IMFNode) var2_filter.Current
																)
															)
														)
													)
												)
											))
										break;
									
									state = 2;
								}
								
								
								current = var2_filter.Current;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								// The inner enumerator is disposed when exhausted. Dispose below
								// covers the case where enumeration stops before this point.
								MFEnumerator.Dispose(var2_filter);
								
									var2_filter = null;

								return false;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
				
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				private seq374_filter closure;
			}
		}
		
		/// <summary>
		/// The first stage of the Section80JJA chain, with the same selection as the other ITR4S
		/// filters.
		/// </summary>
		private class seq375_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq375_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				return new seq375_filter.Enumerator(this); 
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(seq375_filter closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				// IEnumerator.MoveNext
				public Boolean MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Enumerates the ITR4S children of the first input node only.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR4S","http://incometaxindiaefiling.gov.in/ITR4S"), 
									(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
										closure.var1_filter_elements_qname
											)
										).GetEnumerator();
							}
							goto case 2;
							
							case 2:
							{
								state = 2;
								while (true)
								{
									state = 2;
									bool hasNext = var2_filter_elements_qname.MoveNext();

									if (!hasNext)
									{
										state = 3;
										goto case 3;
									}
										
									// Only candidates with ITR4S_IncomeDeductions/DeductUndChapVIA
									// pass on to the Section80JJA check.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/master"), 
												(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ITR4S_IncomeDeductions","http://incometaxindiaefiling.gov.in/master"), 
														(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current
														)
													)
												)
											))
										break;
									
									state = 2;
								}
								
								
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								
									var2_filter_elements_qname = null;

								return false;
							}
							
							default:
								break;
						}
					}
					
					return false;
				}
				#endregion
				
				#region IDisposable Members
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
				
				private object current;
				private int pos;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private seq375_filter closure;
			}
		}

		private partial class seq376_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first item yielded by this sequence, as in the other seq_ classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name used to create the attribute item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node from which the sequence's value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq376_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				
				// Each enumeration gets its own enumerator with fresh state, sharing only the
				// three stored values.
				return new seq376_seq_.Enumerator(this); 
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence so MoveNext can read the node, the QName and the
				/// current node.
				/// </summary>
				public Enumerator(seq376_seq_ closure)
				{
					this.closure = closure;
				}
				#region IEnumerator Members
				
				// IEnumerator.Reset
				public void Reset()
				{
					// State 0 means finished, so after Reset no further items are produced.
					state = 0;
					pos = 0;
				}
				
				// IEnumerator.Current
				public Object Current 
				{
					get {return current;} 
				}
				
				// IEnumerator.Position
				public int Position 
				{
					get {return pos;} 
				}
				
				#endregion
				
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1, the state for the first item.
				/// </summary>
				private int state = 1;
				private seq376_seq_ closure;
			}
		}
	}
}
