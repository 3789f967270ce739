/*
 * Lazily builds a sequence of fifteen XML elements that all share one element name, each filled
 * from its own child sequence. The enumerator of seq2859_seq_ walks states 1 to 15, and each state
 * calls CreateElement with a new child-sequence object (seq2860_seq_ to seq2874_seq_). Each child
 * object gets its own attribute node plus the name and source node that all fifteen share.
 * seq2860_seq_ through seq2866_seq_ each yield three items in fixed order: the given attribute
 * node, a new attribute with the boxed value "n", and a number read from a fixed element path
 * under the source node and re-rendered as a string. Every enumerator is a small state machine
 * where state holds the next step, pos counts items produced and state 0 means exhausted.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		
		private partial class seq2859_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields one element per call. In state n (1 to 15) it builds the element from
				/// child sequence seq(2859+n)_seq_ and moves to n+1, except that state 15 moves to
				/// 0. For example, the first call runs case 1, so it builds the element from
				/// seq2860_seq_, leaves state at 2 and pos at 1, and returns true.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. State must
					// stay within 0 to 15, because a value that matches no case would make this
					// loop repeat without ever returning.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// All fifteen elements use the same element name (var1), the same
								// attribute name (var3) and the same source node (var4). Only the
								// attribute node handed to the child sequence (var2 here) differs
								// from case to case.
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2860_seq_( closure.var2_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2861_seq_( closure.var5_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2862_seq_( closure.var6_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2863_seq_( closure.var7_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2864_seq_( closure.var8_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2865_seq_( closure.var9_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2866_seq_( closure.var10_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2867_seq_( closure.var11_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2868_seq_( closure.var12_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2869_seq_( closure.var13_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2870_seq_( closure.var14_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2871_seq_( closure.var15_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2872_seq_( closure.var16_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2873_seq_( closure.var17_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
							case 15:
								// State is set to 0 before returning, so the fifteenth element is
								// still delivered and the next call skips the loop and returns
								// false.
								state = 0;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq2874_seq_( closure.var18_create_attribute_qname,  closure.var3_create_qname,  closure.var4_current )); pos++;
								return true;
								
						}
					}
					// Reached only when state is 0, either after the fifteenth element has been
					// produced or after Reset.
					return false;
				}
				
				/// <summary>
				/// The enumerator holds only references and counters, so there is nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Holds the three values that its enumerator reads later, so the work is deferred until
		/// something enumerates the object. The fields are set once in the constructor and only
		/// read after that.
		/// </summary>
		private class seq2860_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Emitted unchanged as the first item of the sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute that is created as the second item.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node where the element path for the third item starts.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2860_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator at state 1 that reads the same captured fields.
			/// Enumerating twice therefore yields the same three items and re-evaluates the path
			/// each time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The last item yielded. It stays null until the first successful MoveNext.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items yielded so far. Position exposes it.
				/// </summary>
				int pos;
				seq2860_seq_ closure;
				
				/// <summary>
				/// Starting at 1 means the first MoveNext runs step one. State 0 is the terminal
				/// state.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq2860_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so after Reset, MoveNext returns false at once
				/// instead of starting over. pos also returns to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

			    /// <summary>
			    /// The item count after the latest MoveNext: 1 after the first item, 3 after the
			    /// last.
			    /// </summary>
			    public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Yields exactly three items, one per call, then returns false on the fourth call
				/// and on every call after it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The attribute node from the constructor, passed through as it
								// is.
								current = closure.var1_create_attribute_qname ; pos++;
								return true;
								
							case 2:
								state = 3;
								// Creates an attribute named by var2_create_qname whose value is
								// the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
								
							case 3:
								// State is cleared before this last item is returned, so this call
								// still yields the value and the next call ends the sequence.
								state = 0;
								// Starts at var3_current and steps down ScheduleDOA, Building,
								// Rate5, DepreciationDetail and WDVFirstDay, taking the first
								// match at each level. The text found is parsed as a decimal and
								// then converted to integer, unsigned long, decimal and double
								// before being turned back into a string. For example, text "1500"
								// becomes decimal 1500, keeps the whole number 1500 through each
								// integer step, becomes double 1500, and is then formatted by
								// DoubleToString.
								current = Altova.CoreTypes.DoubleToString(
				Altova.CoreTypes.DecimalToDouble(
					Altova.CoreTypes.ULongToDecimal(
						Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString( 
										Altova.Functions.Core.First( 
											Altova.Functions.Core.FilterElements( 
												Altova.Functions.Core.CreateQName( @"WDVFirstDay",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
												Altova.Functions.Core.First( 
													Altova.Functions.Core.FilterElements( 
														Altova.Functions.Core.CreateQName( @"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
														Altova.Functions.Core.First( 
															Altova.Functions.Core.FilterElements( 
																Altova.Functions.Core.CreateQName( @"Rate5",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																Altova.Functions.Core.First( 
																	Altova.Functions.Core.FilterElements( 
																		Altova.Functions.Core.CreateQName( @"Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																		Altova.Functions.Core.First( 
																			Altova.Functions.Core.FilterElements( 
																				Altova.Functions.Core.CreateQName( @"ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																				closure.var3_current))))))))))))))))); pos++;
								return true;
								
						}
					}
					// Reached on the call after the third item, or on any call after Reset.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Has the same shape and step order as seq2860_seq_. Only the last element on the path in
		/// step three differs: AdditionsGrThan180Days instead of WDVFirstDay.
		/// </summary>
		private class seq2861_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2861_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, so each enumeration re-reads the path from
				// var3_current.
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2861_seq_ closure;
				
				int state = 1;
				
				public Enumerator( seq2861_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the enumerator finished rather than rewound, because state 0 makes
				/// MoveNext return false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

			    public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname ; pos++;
								return true;
								
							case 2:
								state = 3;
								// The second item is always a new attribute with the boxed value
								// "n", named by the captured name.
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
								
							case 3:
								state = 0;
								// Follows the shared path ScheduleDOA, Building, Rate5,
								// DepreciationDetail, then AdditionsGrThan180Days, and passes the
								// text through the same decimal, integer, unsigned long, decimal
								// and double conversions before rendering it as a string.
								current = Altova.CoreTypes.DoubleToString(
				Altova.CoreTypes.DecimalToDouble(
					Altova.CoreTypes.ULongToDecimal(
						Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString( 
										Altova.Functions.Core.First( 
											Altova.Functions.Core.FilterElements( 
												Altova.Functions.Core.CreateQName( @"AdditionsGrThan180Days",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
												Altova.Functions.Core.First( 
													Altova.Functions.Core.FilterElements( 
														Altova.Functions.Core.CreateQName( @"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
														Altova.Functions.Core.First( 
															Altova.Functions.Core.FilterElements( 
																Altova.Functions.Core.CreateQName( @"Rate5",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																Altova.Functions.Core.First( 
																	Altova.Functions.Core.FilterElements( 
																		Altova.Functions.Core.CreateQName( @"Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																		Altova.Functions.Core.First( 
																			Altova.Functions.Core.FilterElements( 
																				Altova.Functions.Core.CreateQName( @"ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																				closure.var3_current))))))))))))))))); pos++;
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
		/// Same three-step sequence as the classes above. Step three reads RealizationTotalPeriod
		/// under DepreciationDetail.
		/// </summary>
		private class seq2862_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2862_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// Links back to the sequence object, whose fields stay the same for the life of
				/// this enumerator.
				/// </summary>
				seq2862_seq_ closure;
				
				int state = 1;
				
				public Enumerator( seq2862_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

			    public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				
				/// <summary>
				/// Steps 1 to 3 yield the captured attribute node, the new "n" attribute and the
				/// converted value. The call after step 3 returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname ; pos++;
								return true;
								
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
								
							case 3:
								state = 0;
								// The final element read is RealizationTotalPeriod. Because the
								// number passes through integer and unsigned long types, the
								// string produced is a whole number, not a copy of the original
								// text.
								current = Altova.CoreTypes.DoubleToString(
				Altova.CoreTypes.DecimalToDouble(
					Altova.CoreTypes.ULongToDecimal(
						Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString( 
										Altova.Functions.Core.First( 
											Altova.Functions.Core.FilterElements( 
												Altova.Functions.Core.CreateQName( @"RealizationTotalPeriod",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
												Altova.Functions.Core.First( 
													Altova.Functions.Core.FilterElements( 
														Altova.Functions.Core.CreateQName( @"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
														Altova.Functions.Core.First( 
															Altova.Functions.Core.FilterElements( 
																Altova.Functions.Core.CreateQName( @"Rate5",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																Altova.Functions.Core.First( 
																	Altova.Functions.Core.FilterElements( 
																		Altova.Functions.Core.CreateQName( @"Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																		Altova.Functions.Core.First( 
																			Altova.Functions.Core.FilterElements( 
																				Altova.Functions.Core.CreateQName( @"ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																				closure.var3_current))))))))))))))))); pos++;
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
		/// Same three-step sequence. Step three reads FullRateDeprAmt under the shared ScheduleDOA,
		/// Building, Rate5 and DepreciationDetail path.
		/// </summary>
		private class seq2863_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2863_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2863_seq_ closure;
				
				/// <summary>
				/// Begins at step 1, so the first MoveNext yields the captured attribute node.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq2863_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

			    public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname ; pos++;
								return true;
								
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
								
							case 3:
								state = 0;
								// Reads FullRateDeprAmt. Only the first element matched at each
								// level of the path is used.
								current = Altova.CoreTypes.DoubleToString(
				Altova.CoreTypes.DecimalToDouble(
					Altova.CoreTypes.ULongToDecimal(
						Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString( 
										Altova.Functions.Core.First( 
											Altova.Functions.Core.FilterElements( 
												Altova.Functions.Core.CreateQName( @"FullRateDeprAmt",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
												Altova.Functions.Core.First( 
													Altova.Functions.Core.FilterElements( 
														Altova.Functions.Core.CreateQName( @"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
														Altova.Functions.Core.First( 
															Altova.Functions.Core.FilterElements( 
																Altova.Functions.Core.CreateQName( @"Rate5",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																Altova.Functions.Core.First( 
																	Altova.Functions.Core.FilterElements( 
																		Altova.Functions.Core.CreateQName( @"Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																		Altova.Functions.Core.First( 
																			Altova.Functions.Core.FilterElements( 
																				Altova.Functions.Core.CreateQName( @"ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																				closure.var3_current))))))))))))))))); pos++;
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
		/// Same three-step sequence. Step three reads AdditionsLessThan180Days.
		/// </summary>
		private class seq2864_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2864_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2864_seq_ closure;
				
				int state = 1;
				
				public Enumerator( seq2864_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

			    /// <summary>
			    /// Counts items yielded. It reaches 3 when the sequence is complete.
			    /// </summary>
			    public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname ; pos++;
								return true;
								
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
								
							case 3:
								state = 0;
								// Reads AdditionsLessThan180Days from the first DepreciationDetail
								// under ScheduleDOA, Building and Rate5, converted the same way as
								// in the other sequences.
								current = Altova.CoreTypes.DoubleToString(
				Altova.CoreTypes.DecimalToDouble(
					Altova.CoreTypes.ULongToDecimal(
						Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString( 
										Altova.Functions.Core.First( 
											Altova.Functions.Core.FilterElements( 
												Altova.Functions.Core.CreateQName( @"AdditionsLessThan180Days",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
												Altova.Functions.Core.First( 
													Altova.Functions.Core.FilterElements( 
														Altova.Functions.Core.CreateQName( @"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
														Altova.Functions.Core.First( 
															Altova.Functions.Core.FilterElements( 
																Altova.Functions.Core.CreateQName( @"Rate5",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																Altova.Functions.Core.First( 
																	Altova.Functions.Core.FilterElements( 
																		Altova.Functions.Core.CreateQName( @"Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																		Altova.Functions.Core.First( 
																			Altova.Functions.Core.FilterElements( 
																				Altova.Functions.Core.CreateQName( @"ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																				closure.var3_current))))))))))))))))); pos++;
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
		/// Same three-step sequence. Step three reads RealizationPeriodDuringYear.
		/// </summary>
		private class seq2865_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2865_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2865_seq_ closure;
				
				int state = 1;
				
				public Enumerator( seq2865_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// After this, MoveNext returns false at once, and Position reads 0 until
					// something moves state back to a nonzero step.
					state = 0;
					pos = 0;
				}

			    public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname ; pos++;
								return true;
								
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
								
							case 3:
								state = 0;
								// Reads RealizationPeriodDuringYear and renders it through the
								// decimal, integer, unsigned long, decimal and double chain as a
								// string.
								current = Altova.CoreTypes.DoubleToString(
				Altova.CoreTypes.DecimalToDouble(
					Altova.CoreTypes.ULongToDecimal(
						Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString( 
										Altova.Functions.Core.First( 
											Altova.Functions.Core.FilterElements( 
												Altova.Functions.Core.CreateQName( @"RealizationPeriodDuringYear",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
												Altova.Functions.Core.First( 
													Altova.Functions.Core.FilterElements( 
														Altova.Functions.Core.CreateQName( @"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
														Altova.Functions.Core.First( 
															Altova.Functions.Core.FilterElements( 
																Altova.Functions.Core.CreateQName( @"Rate5",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																Altova.Functions.Core.First( 
																	Altova.Functions.Core.FilterElements( 
																		Altova.Functions.Core.CreateQName( @"Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																		Altova.Functions.Core.First( 
																			Altova.Functions.Core.FilterElements( 
																				Altova.Functions.Core.CreateQName( @"ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																				closure.var3_current))))))))))))))))); pos++;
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
		/// Same three-step sequence. Step three reads HalfRateDeprAmt.
		/// </summary>
		private class seq2866_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2866_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				object current;
				int pos;
				seq2866_seq_ closure;
				
				/// <summary>
				/// Starts at step 1, so each enumerator yields its three items in order from the
				/// beginning.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq2866_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

			    public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname ; pos++;
								return true;
								
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute( closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++;
								return true;
								
							case 3:
								state = 0;
								// Reads HalfRateDeprAmt along the shared path. Its string form
								// comes from DoubleToString after the integer conversions.
								current = Altova.CoreTypes.DoubleToString(
				Altova.CoreTypes.DecimalToDouble(
					Altova.CoreTypes.ULongToDecimal(
						Altova.CoreTypes.DecimalToULong(
							Altova.CoreTypes.DecimalToInteger(
								Altova.CoreTypes.ParseDecimal(
									Altova.CoreTypes.NodeToString( 
										Altova.Functions.Core.First( 
											Altova.Functions.Core.FilterElements( 
												Altova.Functions.Core.CreateQName( @"HalfRateDeprAmt",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
												Altova.Functions.Core.First( 
													Altova.Functions.Core.FilterElements( 
														Altova.Functions.Core.CreateQName( @"DepreciationDetail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
														Altova.Functions.Core.First( 
															Altova.Functions.Core.FilterElements( 
																Altova.Functions.Core.CreateQName( @"Rate5",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																Altova.Functions.Core.First( 
																	Altova.Functions.Core.FilterElements( 
																		Altova.Functions.Core.CreateQName( @"Building",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																		Altova.Functions.Core.First( 
																			Altova.Functions.Core.FilterElements( 
																				Altova.Functions.Core.CreateQName( @"ScheduleDOA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), 
																				closure.var3_current))))))))))))))))); pos++;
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
		
		private partial class seq2867_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Emitted as it is when the enumerator yields its attribute node.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name for the attribute this sequence creates.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node that the value lookup starts from.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			public seq2867_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a fresh enumerator bound to this object, starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item. It is null before the first MoveNext.
				/// </summary>
				object current;
				int pos;
				seq2867_seq_ closure;
				
				/// <summary>
				/// The first step to run. State 0 marks the sequence as finished.
				/// </summary>
				int state = 1;
				
				public Enumerator( seq2867_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, which the other enumerators here treat as finished, and clears
				/// the count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

			    /// <summary>
			    /// Reports how many items have been yielded so far.
			    /// </summary>
			    public int Position { get { return pos; } }
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
