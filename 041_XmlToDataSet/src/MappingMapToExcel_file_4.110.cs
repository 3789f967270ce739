/*
 * Lazy node sequences for one mapping step, each built as a small class with a nested Enumerator
 * that reads its inputs through a closure reference and advances through an integer state on every
 * MoveNext call. The filter classes take the first item of an input sequence, walk its ITR4 child
 * elements and keep those that contain a given chain of ScheduleBFLA descendants. seq1188 and
 * seq1191 pull from seq1189 and seq1192, which have already kept only ITR4 elements with
 * ScheduleBFLA/SpeculativeInc, and then add a deeper existence check. The seq_ classes yield two
 * attribute nodes followed by one number, read as text from under a ScheduleBFLA element and
 * written back as text. No XML is examined before the first MoveNext, and an inner enumerator is
 * released when its filter runs out or is disposed.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Mapforce;
using Altova.Functions;
using Altova;
namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_4 : Altova.TraceProvider{
			private partial class seq1187_seq_ : System.Collections.IEnumerable	
			{
				private partial class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Yields three items and then false: state 1 gives the first attribute node,
					/// state 2 the second, state 3 the converted number text, and state 0 ends the
					/// sequence. Each case sets the next state before returning, so the following
					/// call resumes at the right step.
					/// </summary>
					public bool MoveNext()	
					{ 
						// Once state is 0 the loop body is skipped, so every later call returns
						// false without reading closure again.
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									// Advanced before returning true; this is what makes the next
									// call go on to the second item instead of repeating the
									// first.
									state = 2;
									
									current =  closure.var1_create_attribute_qname;
									
									// pos counts items handed out, so Position is 1 after the
									// first item and 3 after the last.
									pos++;
									
									return true;
								
								
								case 2 :
									
									state = 3;
									
									// Second stored attribute node, returned exactly as passed in.
									current =  closure.var2_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 3 :
	
									// Set to 0 first so this third item is the last one; the value
									// below is still returned with true.
									state = 0;
	
									// Takes the first ScheduleBFLA child of var3_current, then the
									// first SpeculativeInc, IncBFLA and
									// BFlossPrevYrUndSameHeadSetoff child at each level, reads
									// that node's text and passes it through decimal, whole
									// number, unsigned long, decimal and double before making a
									// string again. For text 1500 the result is a string for 1500;
									// any fractional part is gone after the integer step.
									current =  
											Altova.CoreTypes.DoubleToString(
												Altova.CoreTypes.DecimalToDouble(
													Altova.CoreTypes.ULongToDecimal(
														Altova.CoreTypes.DecimalToULong(
															Altova.CoreTypes.DecimalToInteger(
																Altova.CoreTypes.ParseDecimal(
																	Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode) 
																		 
																Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)
																		Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"),
																				(Altova.Mapforce.IMFNode)
																				Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
																						(Altova.Mapforce.IMFNode)
																						Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
																								closure.var3_current ) ) ) ) ) ) ) ) )
																)
															)
														)
													)
												)
											);
										pos++;
										
										
										return true;
								
							}
						} 
						
						// Reached only after the sequence has ended.
						return false;
					}
					
					/// <summary>
					/// This enumerator holds no inner enumerator, so there is nothing to release.
					/// </summary>
					public void Dispose() { }
			}
			
			}
			
			
			/// <summary>
			/// Keeps the ITR4 elements produced by seq1189 whose
			/// ScheduleBFLA/SpeculativeInc/IncBFLA path has at least one BFUnabsorbedDeprSetoff
			/// child, yielding each kept element unchanged and in the order seq1189 gives them.
			/// </summary>
			private class seq1188_filter : System.Collections.IEnumerable	
			{
				/// <summary>
				/// Input handed on to seq1189; only its first item is ever read there.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq1188_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				/// <summary>
				/// Each call creates a fresh Enumerator with its own state, so the sequence can be
				/// walked more than once and every walk builds its own inner filter.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					/// <summary>
					/// Last element yielded; meaningful only after MoveNext returned true.
					/// </summary>
					private object current;
					
					private int pos = 0;
					
					/// <summary>
					/// Owning sequence, giving the enumerator access to the constructor's input.
					/// </summary>
					private seq1188_filter closure;
					/// <summary>
					/// Enumerator over seq1189's results; created on the first MoveNext, then
					/// released and cleared once it runs out.
					/// </summary>
					private System.Collections.IEnumerator var2_filter;
					
					/// <summary>
					/// 1 means not started, 2 scanning, 3 finished and cleaning up, 0 done.
					/// </summary>
					private int state = 1;
					
					public Enumerator(seq1188_filter closure) 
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
					
					/// <summary>
					/// Returns the next inner element that passes the BFUnabsorbedDeprSetoff check,
					/// skipping those that fail; when the inner enumerator runs out it is released
					/// and false is returned from then on.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// The inner filter is built here rather than in the
									// constructor, so nothing is read until the first call.
									var2_filter = new seq1189_filter( closure.var1_filter_elements_qname  ).GetEnumerator();
									// Falls straight into scanning without returning, since no
									// element has been found yet.
									goto case 2;
								
								case 2 :
									
									while (true)
									{
										// Set again on each pass so a later call re-enters this
										// loop just after the element it last returned.
										state = 2;
										
										// No candidates left: go to cleanup instead of returning
										// at once, so the inner enumerator gets released.
										if (!var2_filter.MoveNext())
										{
											state = 3;
											goto case 3;
										}
										// At each level only the first ScheduleBFLA,
										// SpeculativeInc and IncBFLA are looked at; the candidate
										// is kept if that IncBFLA has any BFUnabsorbedDeprSetoff
										// child, otherwise the loop moves on to the next one.
										if (
											Altova.Functions.Core.Exists(
												Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"),
													(Altova.Mapforce.IMFNode)
													Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"),
															(Altova.Mapforce.IMFNode)
															Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
																	(Altova.Mapforce.IMFNode)
																	Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
																			(Altova.Mapforce.IMFNode)
																			var2_filter.Current
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
										break;
									}
									
									// State is still 2 here, so the next call continues the scan
									// after this element.
									current =  var2_filter.Current;
									
									pos++;
									
									return true;
								
								case 3 :
	
									state = 0;
									
									// Releases the inner enumerator as soon as it is exhausted
									// rather than waiting for Dispose.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
									
									var2_filter = null;
									
									return false;
								
							}
						} 
						
						// Reached on every call after the end, when state is already 0.
						return false;
					}
					
					/// <summary>
					/// Covers a caller that stops before the end, when case 3 has not yet released
					/// the inner enumerator.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
						
						var2_filter = null;
					}
			}
			
			}
			/// <summary>
			/// Takes the first item of its input, lists that node's ITR4 child elements in the ITR4
			/// namespace, and keeps those whose first ScheduleBFLA child has a SpeculativeInc
			/// child.
			/// </summary>
			private class seq1189_filter : System.Collections.IEnumerable	
			{
				/// <summary>
				/// Sequence whose first item is the node searched for ITR4 children.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq1189_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				/// <summary>
				/// A new Enumerator per call; walks do not share position or state.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1189_filter closure;
					/// <summary>
					/// Enumerator over the ITR4 children; built on the first MoveNext and released
					/// when exhausted.
					/// </summary>
					private System.Collections.IEnumerator var2_filter_elements_qname;
					
					/// <summary>
					/// Same state meanings as the other filters: 1 start, 2 scan, 3 clean up, 0
					/// done.
					/// </summary>
					private int state = 1;
					
					public Enumerator(seq1189_filter closure) 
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
					
					/// <summary>
					/// Scans ITR4 children one at a time and returns the first that passes the
					/// check, keeping state 2 so the next call resumes after it.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// Only the first input item is used; any later items are
									// ignored.
									var2_filter_elements_qname = 
											Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( 
												closure.var1_filter_elements_qname )
											).GetEnumerator();
									// Goes straight on to look for the first match without
									// returning.
									goto case 2;
								
								case 2 :
									
									while (true)
									{
										state = 2;
										
										// When no ITR4 child is left, jumps to cleanup so the
										// enumerator is released before false is returned.
										if (!var2_filter_elements_qname.MoveNext())
										{
											state = 3;
											goto case 3;
										}
										// An ITR4 element passes when its first ScheduleBFLA child
										// has at least one SpeculativeInc child; one lacking
										// either is skipped.
										if (
											Altova.Functions.Core.Exists(
												Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
													(Altova.Mapforce.IMFNode)
													Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
															(Altova.Mapforce.IMFNode)
															var2_filter_elements_qname.Current
														)
													)
												)
											)
										)
										break;
									}
									
									// The ITR4 element itself is yielded, not the ScheduleBFLA
									// found under it.
									current =  var2_filter_elements_qname.Current;
									
									pos++;
									
									return true;
								
								case 3 :
	
									state = 0;
									
									// Released here so nothing stays open once the scan has ended.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
									
									var2_filter_elements_qname = null;
									
									return false;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// Lets a caller that stops early release the ITR4 enumerator.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
						
						var2_filter_elements_qname = null;
					}
			}
			
			}
			
			
			/// <summary>
			/// Three-item sequence: the two attribute nodes given to the constructor, then the text
			/// of the BFUnabsorbedDeprSetoff value found under var3_current.
			/// </summary>
			private class seq1190_seq_ : System.Collections.IEnumerable	
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				
				/// <summary>
				/// Node searched for ScheduleBFLA; read only when the third item is produced.
				/// </summary>
				private Altova.Mapforce.IMFNode var3_current;
				
				/// <summary>
				/// Stores the nodes as given; the path under var3_current is not followed until the
				/// third MoveNext.
				/// </summary>
				public seq1190_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				/// <summary>
				/// Each walk gets its own Enumerator starting at state 1.
				/// </summary>
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1190_seq_ closure;
					
					/// <summary>
					/// 1, 2 and 3 select which of the three items comes next; 0 means the sequence
					/// has ended.
					/// </summary>
					private int state = 1;
					
					public Enumerator(seq1190_seq_ closure) 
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
					
					/// <summary>
					/// Each call returns the next of the three items; the fourth and any later call
					/// return false.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// First attribute node, yielded before any value is read.
									current =  closure.var1_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 2 :
									
									// After this the next call produces the computed value.
									state = 3;
									
									current =  closure.var2_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 3 :
	
									// Marks the end before the last item is returned.
									state = 0;
	
									// Follows ScheduleBFLA, SpeculativeInc, IncBFLA and then
									// BFUnabsorbedDeprSetoff, taking the first child at each step,
									// and writes that node's text back out as a whole number; text
									// 2300.75 becomes a string for a whole number near 2300, not
									// 2300.75.
									current =  
											Altova.CoreTypes.DoubleToString(
												Altova.CoreTypes.DecimalToDouble(
													Altova.CoreTypes.ULongToDecimal(
														Altova.CoreTypes.DecimalToULong(
															Altova.CoreTypes.DecimalToInteger(
																Altova.CoreTypes.ParseDecimal(
																	Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode) 
																		 
																Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)
																		Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"),
																				(Altova.Mapforce.IMFNode)
																				Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
																						(Altova.Mapforce.IMFNode)
																						Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
																								closure.var3_current ) ) ) ) ) ) ) ) )
																)
															)
														)
													)
												)
											);
										// pos reaches 3 here, the number of items yielded.
										pos++;
										
										
										return true;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// Nothing to release; this enumerator opens no inner sequence.
					/// </summary>
					public void Dispose() { }
			}
			
			}
			
			
			/// <summary>
			/// Keeps the ITR4 elements from seq1192 whose ScheduleBFLA/SpeculativeInc/IncBFLA path
			/// has a BFAllUs35Cl4Setoff child, passing each kept element through unchanged.
			/// </summary>
			private class seq1191_filter : System.Collections.IEnumerable	
			{
				/// <summary>
				/// Handed on to seq1192, which reads only its first item.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq1191_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1191_filter closure;
					/// <summary>
					/// Enumerator over seq1192's results, opened on the first call and released at
					/// the end.
					/// </summary>
					private System.Collections.IEnumerator var2_filter;
					
					/// <summary>
					/// 1 start, 2 scan, 3 clean up, 0 done.
					/// </summary>
					private int state = 1;
					
					public Enumerator(seq1191_filter closure) 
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
					
					/// <summary>
					/// Pulls candidates from seq1192 until one passes the BFAllUs35Cl4Setoff check;
					/// returns false once none are left.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// Built lazily on the first call, so an unused sequence reads
									// nothing.
									var2_filter = new seq1192_filter( closure.var1_filter_elements_qname  ).GetEnumerator();
									goto case 2;
								
								case 2 :
									
									while (true)
									{
										state = 2;
										
										// An exhausted inner filter sends control to cleanup
										// instead of returning here.
										if (!var2_filter.MoveNext())
										{
											state = 3;
											goto case 3;
										}
										// Only the first node at each of the ScheduleBFLA,
										// SpeculativeInc and IncBFLA levels is checked; a
										// candidate without a BFAllUs35Cl4Setoff child there is
										// skipped.
										if (
											Altova.Functions.Core.Exists(
												Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"),
													(Altova.Mapforce.IMFNode)
													Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"),
															(Altova.Mapforce.IMFNode)
															Altova.Functions.Core.First(
																Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
																	(Altova.Mapforce.IMFNode)
																	Altova.Functions.Core.First(
																		Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
																			(Altova.Mapforce.IMFNode)
																			var2_filter.Current
																		)
																	)
																)
															)
														)
													)
												)
											)
										)
										break;
									}
									
									// Returned with state left at 2 so scanning resumes on the
									// next call.
									current =  var2_filter.Current;
									
									pos++;
									
									return true;
								
								case 3 :
	
									state = 0;
									
									// Inner enumerator released as soon as the scan ends.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
									
									var2_filter = null;
									
									return false;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// Releases the inner enumerator when iteration stops before the end.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter); 
						
						var2_filter = null;
					}
			}
			
			}
			/// <summary>
			/// Same ITR4 filter as seq1189: the first input item's ITR4 children that have
			/// ScheduleBFLA/SpeculativeInc.
			/// </summary>
			private class seq1192_filter : System.Collections.IEnumerable	
			{
				private System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq1192_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1192_filter closure;
					/// <summary>
					/// Enumerator over the ITR4 children, created on the first MoveNext.
					/// </summary>
					private System.Collections.IEnumerator var2_filter_elements_qname;
					
					private int state = 1;
					
					public Enumerator(seq1192_filter closure) 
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
					
					/// <summary>
					/// Returns ITR4 children one by one, skipping those without the SpeculativeInc
					/// element, then releases the enumerator and reports the end.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// Reads the first input item only and lists its ITR4 children
									// in the ITR4 namespace.
									var2_filter_elements_qname = 
											Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( 
												closure.var1_filter_elements_qname )
											).GetEnumerator();
									goto case 2;
								
								case 2 :
									
									while (true)
									{
										state = 2;
										
										// No ITR4 child left: go to cleanup.
										if (!var2_filter_elements_qname.MoveNext())
										{
											state = 3;
											goto case 3;
										}
										// Kept only if the first ScheduleBFLA child has any
										// SpeculativeInc child.
										if (
											Altova.Functions.Core.Exists(
												Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
													(Altova.Mapforce.IMFNode)
													Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
															(Altova.Mapforce.IMFNode)
															var2_filter_elements_qname.Current
														)
													)
												)
											)
										)
										break;
									}
									
									current =  var2_filter_elements_qname.Current;
									
									pos++;
									
									return true;
								
								case 3 :
	
									state = 0;
									
									// Released here rather than left for Dispose.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
									
									var2_filter_elements_qname = null;
									
									return false;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// For callers that stop before the sequence ends.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
						
						var2_filter_elements_qname = null;
					}
			}
			
			}
			
			
			/// <summary>
			/// Yields the two given attribute nodes and then the BFAllUs35Cl4Setoff amount found
			/// under var3_current, as whole-number text.
			/// </summary>
			private class seq1193_seq_ : System.Collections.IEnumerable	
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				
				private Altova.Mapforce.IMFNode var3_current;
				
				/// <summary>
				/// Keeps the three nodes; var3_current is searched only on the third MoveNext.
				/// </summary>
				public seq1193_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1193_seq_ closure;
					
					/// <summary>
					/// 1 and 2 select the attribute nodes, 3 the computed value, 0 the end.
					/// </summary>
					private int state = 1;
					
					public Enumerator(seq1193_seq_ closure) 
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
					
					/// <summary>
					/// Three items in fixed order, then false on every later call.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// First attribute node, returned unchanged.
									current =  closure.var1_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 2 :
									
									state = 3;
									
									// Second attribute node, returned unchanged.
									current =  closure.var2_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 3 :
	
									// Last item: state 0 ends the sequence after this return.
									state = 0;
	
									// Takes the first ScheduleBFLA, SpeculativeInc, IncBFLA and
									// BFAllUs35Cl4Setoff child in turn, parses its text as a
									// decimal and rounds it through the integer and unsigned
									// conversions, so text 800 comes back as a string for 800.
									current =  
											Altova.CoreTypes.DoubleToString(
												Altova.CoreTypes.DecimalToDouble(
													Altova.CoreTypes.ULongToDecimal(
														Altova.CoreTypes.DecimalToULong(
															Altova.CoreTypes.DecimalToInteger(
																Altova.CoreTypes.ParseDecimal(
																	Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode) 
																		 
																Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)
																		Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"),
																				(Altova.Mapforce.IMFNode)
																				Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
																						(Altova.Mapforce.IMFNode)
																						Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
																								closure.var3_current ) ) ) ) ) ) ) ) )
																)
															)
														)
													)
												)
											);
										pos++;
										
										
										return true;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// No inner enumerator to release.
					/// </summary>
					public void Dispose() { }
			}
			
			}
			
			
			/// <summary>
			/// Unlike seq1188 and seq1191 this filter checks only one level: it keeps the first
			/// input item's ITR4 children whose first ScheduleBFLA child has a SpeculativeInc
			/// child.
			/// </summary>
			private class seq1194_filter : System.Collections.IEnumerable	
			{
				/// <summary>
				/// Sequence whose first item is the parent of the ITR4 elements.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq1194_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1194_filter closure;
					/// <summary>
					/// Enumerator over the ITR4 children, opened on the first call and released at
					/// the end.
					/// </summary>
					private System.Collections.IEnumerator var2_filter_elements_qname;
					
					private int state = 1;
					
					public Enumerator(seq1194_filter closure) 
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
					
					/// <summary>
					/// Returns each passing ITR4 child in turn and keeps state 2 between calls so
					/// the scan resumes where it stopped.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// Only the first input item is searched.
									var2_filter_elements_qname = 
											Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( 
												closure.var1_filter_elements_qname )
											).GetEnumerator();
									goto case 2;
								
								case 2 :
									
									while (true)
									{
										state = 2;
										
										// End of the ITR4 children: go to cleanup before returning
										// false.
										if (!var2_filter_elements_qname.MoveNext())
										{
											state = 3;
											goto case 3;
										}
										// Passes when the first ScheduleBFLA child has at least
										// one SpeculativeInc child.
										if (
											Altova.Functions.Core.Exists(
												Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
													(Altova.Mapforce.IMFNode)
													Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
															(Altova.Mapforce.IMFNode)
															var2_filter_elements_qname.Current
														)
													)
												)
											)
										)
										break;
									}
									
									// The ITR4 element is yielded as is.
									current =  var2_filter_elements_qname.Current;
									
									pos++;
									
									return true;
								
								case 3 :
	
									state = 0;
									
									// Released as soon as the scan is over.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
									
									var2_filter_elements_qname = null;
									
									return false;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// Releases the enumerator if iteration stops early.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
						
						var2_filter_elements_qname = null;
					}
			}
			
			}
			
			
			/// <summary>
			/// Yields the two given attribute nodes and then the IncOfCurYrAfterSetOffBFLosses
			/// amount under var3_current's ScheduleBFLA/SpeculativeInc/IncBFLA path, as
			/// whole-number text.
			/// </summary>
			private class seq1195_seq_ : System.Collections.IEnumerable	
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				
				private Altova.Mapforce.IMFNode var3_current;
				
				/// <summary>
				/// Stores the nodes; the value path is followed only for the third item.
				/// </summary>
				public seq1195_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1195_seq_ closure;
					
					/// <summary>
					/// 1 and 2 select the attribute nodes, 3 the value, 0 the end.
					/// </summary>
					private int state = 1;
					
					public Enumerator(seq1195_seq_ closure) 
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
					
					/// <summary>
					/// Produces the three items in order and then false on every later call.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									current =  closure.var1_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 2 :
									
									state = 3;
									
									// Second item, just before the computed value.
									current =  closure.var2_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 3 :
	
									// Ends the sequence once this item is returned.
									state = 0;
	
									// First child at each of ScheduleBFLA, SpeculativeInc, IncBFLA
									// and IncOfCurYrAfterSetOffBFLosses; its text is parsed,
									// reduced to a whole number and written back as a string, so
									// 4500.00 becomes a string for 4500.
									current =  
											Altova.CoreTypes.DoubleToString(
												Altova.CoreTypes.DecimalToDouble(
													Altova.CoreTypes.ULongToDecimal(
														Altova.CoreTypes.DecimalToULong(
															Altova.CoreTypes.DecimalToInteger(
																Altova.CoreTypes.ParseDecimal(
																	Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode) 
																		 
																Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)
																		Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"),
																				(Altova.Mapforce.IMFNode)
																				Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpeculativeInc", "http://incometaxindiaefiling.gov.in/master"),
																						(Altova.Mapforce.IMFNode)
																						Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
																								closure.var3_current ) ) ) ) ) ) ) ) )
																)
															)
														)
													)
												)
											);
										pos++;
										
										
										return true;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// Nothing to release here.
					/// </summary>
					public void Dispose() { }
			}
			
			}
			
			
			/// <summary>
			/// Keeps the first input item's ITR4 children whose first ScheduleBFLA child has a
			/// SpecifiedInc child, where the filters above test for SpeculativeInc.
			/// </summary>
			private class seq1196_filter : System.Collections.IEnumerable	
			{
				/// <summary>
				/// Only the first item of this sequence is searched.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
				
				public seq1196_filter(System.Collections.IEnumerable var1_filter_elements_qname)
				{
					this.var1_filter_elements_qname = var1_filter_elements_qname;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1196_filter closure;
					/// <summary>
					/// Enumerator over the ITR4 children; built lazily and released when exhausted.
					/// </summary>
					private System.Collections.IEnumerator var2_filter_elements_qname;
					
					private int state = 1;
					
					public Enumerator(seq1196_filter closure) 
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
					
					/// <summary>
					/// Skips ITR4 children without the SpecifiedInc element and returns the next
					/// one that has it, or false once none remain.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// Lists the ITR4 children of the first input item.
									var2_filter_elements_qname = 
											Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
												(Altova.Mapforce.IMFNode)Altova.Functions.Core.First( 
												closure.var1_filter_elements_qname )
											).GetEnumerator();
									goto case 2;
								
								case 2 :
									
									while (true)
									{
										state = 2;
										
										// No more children: clean up and report the end.
										if (!var2_filter_elements_qname.MoveNext())
										{
											state = 3;
											goto case 3;
										}
										// Passes when the first ScheduleBFLA child has any
										// SpecifiedInc child.
										if (
											Altova.Functions.Core.Exists(
												Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"),
													(Altova.Mapforce.IMFNode)
													Altova.Functions.Core.First(
														Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
															(Altova.Mapforce.IMFNode)
															var2_filter_elements_qname.Current
														)
													)
												)
											)
										)
										break;
									}
									
									// Returned with state kept at 2 so the next call continues
									// after it.
									current =  var2_filter_elements_qname.Current;
									
									pos++;
									
									return true;
								
								case 3 :
	
									state = 0;
									
									// Released as soon as the scan ends.
									Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
									
									var2_filter_elements_qname = null;
									
									return false;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// Covers iteration that stops before the end.
					/// </summary>
					public void Dispose()
					{
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); 
						
						var2_filter_elements_qname = null;
					}
			}
			
			}
			
			
			/// <summary>
			/// Yields the two given attribute nodes and then the IncOfCurYrUndHeadFromCYLA amount
			/// read from var3_current's ScheduleBFLA/SpecifiedInc/IncBFLA path.
			/// </summary>
			private class seq1197_seq_ : System.Collections.IEnumerable	
			{
				private Altova.Mapforce.IMFNode var1_create_attribute_qname;
				
				private Altova.Mapforce.IMFNode var2_create_attribute_qname;
				
				private Altova.Mapforce.IMFNode var3_current;
				
				/// <summary>
				/// Stores the nodes; var3_current is searched only for the third item.
				/// </summary>
				public seq1197_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
				{
					this.var1_create_attribute_qname = var1_create_attribute_qname;
					this.var2_create_attribute_qname = var2_create_attribute_qname;
					this.var3_current = var3_current;
				}
				public System.Collections.IEnumerator GetEnumerator()
				{
					return new Enumerator(this);
				}
				
				private class Enumerator :
					Altova.Mapforce.IMFEnumerator
				{
					private object current;
					
					private int pos = 0;
					
					private seq1197_seq_ closure;
					
					/// <summary>
					/// 1 and 2 select the attribute nodes, 3 the value, 0 the end.
					/// </summary>
					private int state = 1;
					
					public Enumerator(seq1197_seq_ closure) 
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
					
					/// <summary>
					/// Returns the two attribute nodes, then the value, then false from the fourth
					/// call on.
					/// </summary>
					public bool MoveNext()	
					{ 
						while (state != 0)
						{
							switch (state)
							{
								case 1 :
									
									state = 2;
									
									// First attribute node, returned unchanged.
									current =  closure.var1_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 2 :
									
									state = 3;
									
									current =  closure.var2_create_attribute_qname;
									
									pos++;
									
									return true;
								
								
								case 3 :
	
									// After this item the sequence is finished.
									state = 0;
	
									// Unlike the seq_ classes above, this path goes through
									// SpecifiedInc: first ScheduleBFLA, SpecifiedInc, IncBFLA and
									// IncOfCurYrUndHeadFromCYLA child in turn, with the text
									// parsed and reduced to a whole number before it is written as
									// a string.
									current =  
											Altova.CoreTypes.DoubleToString(
												Altova.CoreTypes.DecimalToDouble(
													Altova.CoreTypes.ULongToDecimal(
														Altova.CoreTypes.DecimalToULong(
															Altova.CoreTypes.DecimalToInteger(
																Altova.CoreTypes.ParseDecimal(
																	Altova.CoreTypes.NodeToString(
																		(Altova.Mapforce.IMFNode) 
																		 
																Altova.Functions.Core.First(
																	Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"),
																		(Altova.Mapforce.IMFNode)
																		Altova.Functions.Core.First(
																			Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"),
																				(Altova.Mapforce.IMFNode)
																				Altova.Functions.Core.First(
																					Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecifiedInc", "http://incometaxindiaefiling.gov.in/master"),
																						(Altova.Mapforce.IMFNode)
																						Altova.Functions.Core.First(
																							Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"),
																								closure.var3_current ) ) ) ) ) ) ) ) )
																)
															)
														)
													)
												)
											);
										// pos ends at 3, one per item yielded.
										pos++;
										
										
										return true;
								
							}
						} 
						
						return false;
					}
					
					/// <summary>
					/// No inner enumerator, so nothing to release.
					/// </summary>
					public void Dispose() { }
			}
			
			}
			
			
			private partial class seq1198_filter : System.Collections.IEnumerable	
			{
				/// <summary>
				/// Input sequence for this filter, held like the other filters' inputs.
				/// </summary>
				private System.Collections.IEnumerable var1_filter_elements_qname;
		}
	}
}
