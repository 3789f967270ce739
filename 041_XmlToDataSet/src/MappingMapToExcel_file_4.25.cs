/*
 * Builds lazily evaluated sequences of XML nodes and values that map income-tax return elements
 * into spreadsheet output. Two kinds of enumerable classes alternate. The filter classes take an
 * input sequence, scan the ITR4 elements selected under its first item, and yield only those that
 * contain a given element path. The sequence classes yield three values: two attribute nodes given
 * at construction, then a number read from a fixed element path under a current node and formatted
 * as text. Each enumerator is a small state machine whose integer state tells MoveNext where to
 * resume, and the filter enumerators own an inner enumerator that they release when it is
 * exhausted or disposed.
 */
using System.Collections;
using System.Xml.Schema;
using System.Web;
using System.Collections.Generic;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq277_seq_ : System.Collections.IEnumerable
		{
			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields three values in order: the first attribute node, the second attribute
				/// node, then the SelfAssessmentTax amount found through PartB_TTI, TaxPaid and
				/// TaxesPaid under var3_current. The state field records which step runs on the
				/// next call.
				/// </summary>
				public bool MoveNext()
				{
					// The loop body runs only while state is nonzero. Every case returns true, and
					// the last case sets state to 0 first, so the call after the third value skips
					// the loop and returns false.
					while (state != 0)
					{
						switch(state)
						{
						case 1:
								state = 2;
						// State is advanced before returning, so the next call resumes at case 2.
						// pos counts the values handed out so far.
						current = this.closure.var1_create_attribute_qname;
						++pos;
						return true;
				
						case 2:
								state = 3;
						current = this.closure.var2_create_attribute_qname;
						++pos;
						return true;
				
						case 3:
								state = 0;
						// Takes the first element at each level of PartB_TTI, TaxPaid, TaxesPaid
						// and SelfAssessmentTax under var3_current, reads its text and parses it
						// as a decimal. The value then goes through integer, unsigned long,
						// decimal and double conversions before it is formatted as a string. For
						// example, text 5000 gives decimal 5000, integer 5000 and double 5000,
						// which DoubleToString then formats.
						current = Altova.CoreTypes.DoubleToString(
										Altova.CoreTypes.DecimalToDouble(
											Altova.CoreTypes.ULongToDecimal(
												Altova.CoreTypes.DecimalToULong(
													Altova.CoreTypes.DecimalToInteger(
														Altova.CoreTypes.ParseDecimal(
															Altova.CoreTypes.NodeToString(
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("SelfAssessmentTax", "http://incometaxindiaefiling.gov.in/master" ),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName("TaxesPaid", "http://incometaxindiaefiling.gov.in/master" ),
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master" ),
																						(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(
																								Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master" ),
																								this.closure.var3_current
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
											)
										)
									);
						++pos;
						return true;
								}
							}
							// Reached only once state is 0, either after the third value or after
							// Reset.
							return false;
						}
	
						public void Dispose()
						{
						}
					}
				}
		
		
		/// <summary>
		/// Yields the ITR4 elements under the first item of the input whose first PartB_TTI
		/// element's first TaxPaid element contains a BalTaxPayable element. Elements that lack
		/// this path are skipped and do not end the sequence.
		/// </summary>
		private class seq278_filter : System.Collections.IEnumerable
		{
			public seq278_filter(System.Collections.IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			/// <summary>
			/// Input sequence. Only its first item is used, as the node under which ITR4 elements
			/// are selected.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq278_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR4 elements. It is created on the first MoveNext,
				/// owned by this enumerator, and disposed and nulled when exhausted or when Dispose
				/// is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means the inner enumerator is not built yet, 2 means it is being scanned, 3
				/// means cleanup and 0 means finished.
				/// </summary>
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq278_filter closure)
				{
					this.closure = closure;
				}
	
					/// <summary>
					/// Reset sets state to 0, so later MoveNext calls return false at once rather
					/// than starting over. Calling GetEnumerator again gives a new enumerator that
					/// starts at state 1.
					/// </summary>
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							{
							switch(state)
							{
							case 1:
									state = 2;
							// The inner enumerator is built here, so the input's first item is
							// read only when enumeration actually begins.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname )
								).GetEnumerator();
							// Falls straight into the scan, so the first call can already return a
							// matching element.
							goto case 2;
							case 2:
							{
									state = 2;
								// When the ITR4 elements run out, control jumps to cleanup instead
								// of returning. The inner enumerator is therefore released in the
								// same call that reports the end.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								{
									var var2_return = var2_filter_elements_qname.Current;
									// Keeps the element only if the path PartB_TTI, then TaxPaid,
									// then BalTaxPayable yields anything. First picks one node at
									// each level, so only the first PartB_TTI and its first
									// TaxPaid are examined. Example: with three ITR4 elements
									// where only the second has BalTaxPayable, the first call
									// returns the second element and the next call ends the
									// sequence.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("BalTaxPayable", "http://incometaxindiaefiling.gov.in/master" ),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master" ),
														(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
															Altova.Functions.Core.FilterElements(
																Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master" ),
																(Altova.Mapforce.IMFNode)var2_return
															)
														)
													)
												)
											)
									))
									{
										// Returns with state still 2, so the next call continues
										// the scan after this element.
										current = var2_return;
										++pos;
										return true;
									}
								}
								// No match, so loop back and fetch the next ITR4 element within
								// the same call.
								state = 2;
								goto case 2;
							}
							case 3:
									state = 0;
									// Released here once exhausted. The field is nulled so that a
									// later Dispose does not pass the same enumerator on a second
									// time.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
															state = 0;
								// State is already 0, so leaving the switch also ends the while
								// loop, and MoveNext returns false.
								break;
								}
							}
						}
	
						return false;
					}
	
				/// <summary>
				/// Lets a caller that stops before the end release the inner ITR4 enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields the two attribute nodes, then the BalTaxPayable amount from PartB_TTI and TaxPaid
		/// under var3_current, formatted as a number. This is the same path that seq278_filter
		/// tests for, so a current node taken from that filter's output has the element present.
		/// </summary>
		private class seq279_seq_ : System.Collections.IEnumerable
		{
			public seq279_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)	{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which the element path for the third value is resolved.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
				/// <summary>
				/// Each call creates a new enumerator starting at state 1, so the three values can
				/// be produced again.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq279_seq_ closure;
				/// <summary>
				/// Steps through the three outputs: states 1 and 2 return the attribute nodes,
				/// state 3 returns the computed value, and state 0 means done.
				/// </summary>
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq279_seq_ closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch(state)
							{
						case 1:
								state = 2;
						current = this.closure.var1_create_attribute_qname;
						++pos;
						return true;
				
						case 2:
								state = 3;
						current = this.closure.var2_create_attribute_qname;
						++pos;
						return true;
				
						case 3:
								state = 0;
						// Example: BalTaxPayable text 1200 is parsed to decimal 1200, converted to
						// integer and unsigned long 1200, then back to decimal and to double 1200,
						// and finally formatted by DoubleToString.
						current = Altova.CoreTypes.DoubleToString(
										Altova.CoreTypes.DecimalToDouble(
											Altova.CoreTypes.ULongToDecimal(
												Altova.CoreTypes.DecimalToULong(
													Altova.CoreTypes.DecimalToInteger(
														Altova.CoreTypes.ParseDecimal(
															Altova.CoreTypes.NodeToString(
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("BalTaxPayable", "http://incometaxindiaefiling.gov.in/master" ),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName("TaxPaid", "http://incometaxindiaefiling.gov.in/master" ),
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master" ),
																						this.closure.var3_current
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
						++pos;
						return true;
								}
							}
							// After the third value state is 0, so every later call ends here.
							return false;
						}
	
						/// <summary>
						/// Nothing to release, because this enumerator holds no inner enumerator,
						/// only references into the closure.
						/// </summary>
						public void Dispose()
						{
						}
					}
				}
		
		
		/// <summary>
		/// Same three-step shape as seq279_seq_, but the number comes from PartB_TTI, Refund and
		/// RefundDue under var3_current.
		/// </summary>
		private class seq280_seq_ : System.Collections.IEnumerable
		{
			public seq280_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)	{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq280_seq_ closure;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq280_seq_ closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch(state)
							{
						case 1:
								state = 2;
						// The attribute nodes are returned as they were passed to the constructor,
						// before any element of var3_current is read.
						current = this.closure.var1_create_attribute_qname;
						++pos;
						return true;
				
						case 2:
								state = 3;
						current = this.closure.var2_create_attribute_qname;
						++pos;
						return true;
				
						case 3:
								state = 0;
						// Only the first element at each level is followed, so a second Refund or
						// RefundDue element does not affect the output.
						current = Altova.CoreTypes.DoubleToString(
										Altova.CoreTypes.DecimalToDouble(
											Altova.CoreTypes.ULongToDecimal(
												Altova.CoreTypes.DecimalToULong(
													Altova.CoreTypes.DecimalToInteger(
														Altova.CoreTypes.ParseDecimal(
															Altova.CoreTypes.NodeToString(
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("RefundDue", "http://incometaxindiaefiling.gov.in/master" ),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master" ),
																				(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(
																						Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master" ),
																						this.closure.var3_current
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
						++pos;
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
		/// Two-stage filter. seq282_filter first narrows the input's ITR4 elements to those with a
		/// ScheduleHP element, and this enumerator then keeps only those whose first ScheduleHP
		/// contains RentOfEarlierYrSec25AandAA.
		/// </summary>
		private class seq281_filter : System.Collections.IEnumerable
		{
			public seq281_filter(System.Collections.IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private System.Collections.IEnumerable var1_filter_elements_qname;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq281_filter closure;
				/// <summary>
				/// Enumerator over the seq282_filter results. It is built on the first MoveNext and
				/// released at the end of the scan or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq281_filter closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							{
							switch(state)
							{
							case 1:
									state = 2;
							// Passes the raw input along, so seq282_filter selects the ITR4
							// elements itself. This class never reads the input directly.
							var2_filter = new MappingMapToExcel_file_4.seq282_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							case 2:
							{
									state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								{
									var var2_return = var2_filter.Current;
									// seq282_filter already guarantees a ScheduleHP element, so
									// First here has a node to pass on. The test then only asks
									// whether RentOfEarlierYrSec25AandAA exists below that first
									// ScheduleHP.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("RentOfEarlierYrSec25AandAA", "http://incometaxindiaefiling.gov.in/master" ),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master" ),
														(Altova.Mapforce.IMFNode)var2_return
													)
												)
											)
									))
									{
										// Matching elements are returned one per call, in the
										// order seq282_filter produces them.
										current = var2_return;
										++pos;
										return true;
									}
								}
								state = 2;
								goto case 2;
							}
							case 3:
									state = 0;
									// The nested filter's enumerator is released as soon as it
									// reports no more elements.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
															state = 0;
								break;
								}
							}
						}
	
						return false;
					}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields the ITR4 elements under the first item of the input that contain a ScheduleHP
		/// element. It serves as the first stage for seq281_filter.
		/// </summary>
		private class seq282_filter : System.Collections.IEnumerable
		{
			public seq282_filter(System.Collections.IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private System.Collections.IEnumerable var1_filter_elements_qname;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq282_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq282_filter closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							{
							switch(state)
							{
							case 1:
									state = 2;
							// Only the first item of the input sequence is searched. Any further
							// items are never looked at.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname )
								).GetEnumerator();
							goto case 2;
							case 2:
							{
									state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								{
									var var2_return = var2_filter_elements_qname.Current;
									// Unlike seq278_filter, the test is a single level: any
									// ScheduleHP element selected directly under the ITR4 element.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master" ),
												(Altova.Mapforce.IMFNode)var2_return
											)
									))
									{
										// The element is returned unchanged. Callers can then
										// follow further paths under it, as seq281_filter does.
										current = var2_return;
										++pos;
										return true;
									}
								}
								state = 2;
								goto case 2;
							}
							case 3:
									state = 0;
									// Disposed and nulled on exhaustion, so Dispose afterwards
									// hands over null rather than this enumerator.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
															state = 0;
								break;
								}
							}
						}
	
						return false;
					}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields the two attribute nodes, then RentOfEarlierYrSec25AandAA from the first
		/// ScheduleHP under var3_current. This is the element whose presence seq281_filter
		/// requires.
		/// </summary>
		private class seq283_seq_ : System.Collections.IEnumerable
		{
			public seq283_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)	{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq283_seq_ closure;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq283_seq_ closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch(state)
							{
						case 1:
								state = 2;
						current = this.closure.var1_create_attribute_qname;
						++pos;
						return true;
				
						case 2:
								state = 3;
						current = this.closure.var2_create_attribute_qname;
						++pos;
						return true;
				
						case 3:
								state = 0;
						// Example: text 36000 becomes decimal 36000, integer and unsigned long
						// 36000, and double 36000, which DoubleToString formats as the third
						// value.
						current = Altova.CoreTypes.DoubleToString(
										Altova.CoreTypes.DecimalToDouble(
											Altova.CoreTypes.ULongToDecimal(
												Altova.CoreTypes.DecimalToULong(
													Altova.CoreTypes.DecimalToInteger(
														Altova.CoreTypes.ParseDecimal(
															Altova.CoreTypes.NodeToString(
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("RentOfEarlierYrSec25AandAA", "http://incometaxindiaefiling.gov.in/master" ),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master" ),
																				this.closure.var3_current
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
						++pos;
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
		/// Same two-stage pattern as seq281_filter, with seq285_filter as the first stage and
		/// RentArearsSec25BAfter30pcDeduct as the element required under the first ScheduleHP.
		/// </summary>
		private class seq284_filter : System.Collections.IEnumerable
		{
			public seq284_filter(System.Collections.IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private System.Collections.IEnumerable var1_filter_elements_qname;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq284_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq284_filter closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							{
							switch(state)
							{
							case 1:
									state = 2;
							// A new seq285_filter is created for each enumeration, so each
							// GetEnumerator call scans the input afresh.
							var2_filter = new MappingMapToExcel_file_4.seq285_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
							case 2:
							{
									state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								{
									var var2_return = var2_filter.Current;
									// Examines only the first ScheduleHP of each candidate. A
									// RentArearsSec25BAfter30pcDeduct element under a later
									// ScheduleHP does not make the element match.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("RentArearsSec25BAfter30pcDeduct", "http://incometaxindiaefiling.gov.in/master" ),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
													Altova.Functions.Core.FilterElements(
														Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master" ),
														(Altova.Mapforce.IMFNode)var2_return
													)
												)
											)
									))
									{
										current = var2_return;
										++pos;
										return true;
									}
								}
								state = 2;
								goto case 2;
							}
							case 3:
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
									var2_filter = null;
															state = 0;
								break;
								}
							}
						}
	
						return false;
					}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Same selection as seq282_filter: the ITR4 elements of the input's first item that have a
		/// ScheduleHP element.
		/// </summary>
		private class seq285_filter : System.Collections.IEnumerable
		{
			public seq285_filter(System.Collections.IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private System.Collections.IEnumerable var1_filter_elements_qname;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq285_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq285_filter closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							{
							switch(state)
							{
							case 1:
									state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname )
								).GetEnumerator();
							goto case 2;
							case 2:
							{
									state = 2;
								// Keeps pulling ITR4 elements until one passes the ScheduleHP test
								// or the elements run out.
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								{
									var var2_return = var2_filter_elements_qname.Current;
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master" ),
												(Altova.Mapforce.IMFNode)var2_return
											)
									))
									{
										current = var2_return;
										++pos;
										return true;
									}
								}
								state = 2;
								goto case 2;
							}
							case 3:
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
															state = 0;
								break;
								}
							}
						}
	
						return false;
					}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields the two attribute nodes and then RentArearsSec25BAfter30pcDeduct from the first
		/// ScheduleHP under var3_current, which is the element seq284_filter tests for.
		/// </summary>
		private class seq286_seq_ : System.Collections.IEnumerable
		{
			public seq286_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)	{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq286_seq_ closure;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq286_seq_ closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch(state)
							{
						case 1:
								state = 2;
						current = this.closure.var1_create_attribute_qname;
						++pos;
						return true;
				
						case 2:
								state = 3;
						current = this.closure.var2_create_attribute_qname;
						++pos;
						return true;
				
						case 3:
								state = 0;
						// Same parse and conversion chain as the other sequences. For example,
						// text 700 comes out as the double 700 formatted by DoubleToString.
						current = Altova.CoreTypes.DoubleToString(
										Altova.CoreTypes.DecimalToDouble(
											Altova.CoreTypes.ULongToDecimal(
												Altova.CoreTypes.DecimalToULong(
													Altova.CoreTypes.DecimalToInteger(
														Altova.CoreTypes.ParseDecimal(
															Altova.CoreTypes.NodeToString(
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("RentArearsSec25BAfter30pcDeduct", "http://incometaxindiaefiling.gov.in/master" ),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master" ),
																				this.closure.var3_current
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
						++pos;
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
		/// Keeps the ITR4 elements of the input's first item that have a ScheduleHP element. The
		/// test is the same as in seq282_filter and seq285_filter.
		/// </summary>
		private class seq287_filter : System.Collections.IEnumerable
		{
			public seq287_filter(System.Collections.IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private System.Collections.IEnumerable var1_filter_elements_qname;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq287_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq287_filter closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							{
							switch(state)
							{
							case 1:
									state = 2;
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4" ),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( closure.var1_filter_elements_qname )
								).GetEnumerator();
							goto case 2;
							case 2:
							{
									state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}

								{
									var var2_return = var2_filter_elements_qname.Current;
									// Exists is true when at least one ScheduleHP element is
									// selected. Several ScheduleHP elements still yield the ITR4
									// element only once.
									if (Altova.Functions.Core.Exists(
											Altova.Functions.Core.FilterElements(
												Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master" ),
												(Altova.Mapforce.IMFNode)var2_return
											)
									))
									{
										current = var2_return;
										++pos;
										return true;
									}
								}
								state = 2;
								goto case 2;
							}
							case 3:
									state = 0;
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
									var2_filter_elements_qname = null;
															state = 0;
								break;
								}
							}
						}
	
						return false;
					}
	
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields the attribute nodes, then TotalIncomeChargeableUnHP from the first ScheduleHP
		/// under var3_current.
		/// </summary>
		private class seq288_seq_ : System.Collections.IEnumerable
		{
			public seq288_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)	{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
				class Enumerator : Altova.Mapforce.IMFEnumerator
				{
				private MappingMapToExcel_file_4.seq288_seq_ closure;
				private int state = 1;
				private object current;
				public Enumerator(MappingMapToExcel_file_4.seq288_seq_ closure)
				{
					this.closure = closure;
				}
	
					public void Reset() { state = 0; pos = 0; }
					public int Position {get{ return pos;}}
					private int pos = 0;
					public object Current { get { return current; }	}
					public bool MoveNext()
					{
						while (state != 0)
						{
							switch(state)
							{
						case 1:
								state = 2;
						current = this.closure.var1_create_attribute_qname;
						++pos;
						return true;
				
						case 2:
								state = 3;
						current = this.closure.var2_create_attribute_qname;
						++pos;
						return true;
				
						case 3:
								state = 0;
						// This chain converts through a signed long rather than an unsigned long.
						// A negative amount such as text -2500 is therefore carried as -2500
						// through to the double before it is formatted.
						current = Altova.CoreTypes.DoubleToString(
										Altova.CoreTypes.DecimalToDouble(
											Altova.CoreTypes.LongToDecimal(
												Altova.CoreTypes.DecimalToLong(
													Altova.CoreTypes.DecimalToInteger(
														Altova.CoreTypes.ParseDecimal(
															Altova.CoreTypes.NodeToString(
																(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(
																		Altova.Functions.Core.CreateQName("TotalIncomeChargeableUnHP", "http://incometaxindiaefiling.gov.in/master" ),
																		(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(
																				Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/master" ),
																				this.closure.var3_current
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
						++pos;
						return true;
								}
							}
							return false;
						}
	
						/// <summary>
						/// No inner enumerator is held, so there is nothing to dispose.
						/// </summary>
						public void Dispose()
						{
						}
					}
				}
		
		
		private partial class seq289_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input sequence. Enumeration is deferred until GetEnumerator is called.
			/// </summary>
			public seq289_filter(System.Collections.IEnumerable var1_filter_elements_qname)	{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			private System.Collections.IEnumerable var1_filter_elements_qname;
				/// <summary>
				/// Each call hands this instance to a new Enumerator, so every enumeration works
				/// from the stored input sequence.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
		}
	}
}
