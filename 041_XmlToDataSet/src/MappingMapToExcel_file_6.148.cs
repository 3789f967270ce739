/*
 * Builds lazy, pull-driven node sequences for a mapping that reads ITR6 XML. Stacked filter
 * enumerators narrow the ITR6 children of the first source node to those whose ScheduleDOA holds a
 * Building, and one filter further, a Rate5 under that Building. The seq_ classes each yield three
 * items: an attribute handed in, a new attribute whose value is "n", and a number read from a
 * DepreciationDetail field and turned back into text. Each filter's enumerator creates the next
 * inner filter's enumerator on its first MoveNext and passes down the same source sequence. Every
 * enumerator is a small state machine: 1 starts, 2 loops or yields, 3 cleans up, 0 is finished.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		// seq1743_filter
		private partial class seq1743_filter : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Pulls candidates from the inner seq1744_filter enumerator and returns the next
				/// one whose first ScheduleDOA child has a Building child. The while and switch let
				/// one call run several cases in a row, so a call only returns once an item is
				/// ready or the sequence has ended.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so after cleanup has run, further calls skip the
					// loop and return false.
					while (state != 0)
					{
						switch (state)
						{

							// Runs only on the first call, so nothing is read from the source
							// until enumeration actually starts.
							case 1:
								
								state = 2;
								// The inner filter receives the same source sequence this filter
								// holds, and supplies only ITR6 elements that already have a
								// ScheduleDOA child.
								var2_filter = new seq1744_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
							
								// Falls straight into the loop so the first call also returns the
								// first match, instead of returning after setup alone.
								goto case 2;
							
							case 2:
								
								// Set again because case 2 is entered from case 1, from its own
								// goto and from a fresh call; staying at 2 makes the next call
								// resume with the next candidate.
								state = 2;
								// When the inner sequence runs out, control moves to cleanup,
								// which releases the inner enumerator and ends this sequence.
								if(!var2_filter.MoveNext()) { state = 3; goto case 3; }
								// A candidate whose first ScheduleDOA has no Building is skipped
								// by jumping back for the next one. The inner filter has already
								// required a ScheduleDOA, so First here has a node to look into.
								// Example: of three ITR6 elements that all have a ScheduleDOA but
								// only the second has a Building under it, the first call returns
								// the second and the next call ends the sequence.
								if
								(
									!Altova.Functions.Core.Exists
									(
										Altova.Functions.Core.FilterElements
										(
											Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
											(
												Altova.Functions.Core.FilterElements
												(
													Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode) var2_filter.Current
												)
											)
										)
									)
								) goto case 2;
								// The candidate itself is yielded, not the Building node, so
								// callers get the ITR6 element.
								current = var2_filter.Current;
								// pos counts the items returned so far and is what Position
								// reports; after the first match it is 1.
								pos++;
								return true;
							
							// State becomes 0 before the release, so any later call returns false
							// without touching the released enumerator.
							case 3:
								
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								// After a completed pass the field is null, so a later Dispose
								// call passes null to MFEnumerator.Dispose instead of the
								// enumerator already released here.
								var2_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called with state already at 0.
					return false;
				}
				
				/// <summary>
				/// Lets a caller stop early: the inner enumerator is released even when the
				/// sequence was not read to the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		
		// seq1744_filter
		private class seq1744_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence given by the caller. Only its first item is used, as the parent
			/// whose ITR6 children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the source without reading it; evaluation waits for an enumerator's first
			/// MoveNext.
			/// </summary>
			public seq1744_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator at state 1, so every walk of this sequence
			/// reads the source again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields the ITR6 children, in the ITR6 namespace, of the first source item that have
			/// at least one ScheduleDOA child in the Corpmaster namespace.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last yielded item, returned by Current; it is not cleared when the sequence
				/// ends.
				/// </summary>
				private object current;
				private Int32 pos;
				private seq1744_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children. It is created in state 1 and released in
				/// state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starting at 1 makes the first MoveNext build the child enumerator.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1744_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext after Reset returns false at once
				/// instead of starting over; pos goes back to 0 and the child enumerator field is
				/// left as it is.
				/// </summary>
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far, for example 2 after two MoveNext calls that
				/// returned true.
				/// </summary>
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Walks the ITR6 children of the first source node and returns the next one that
				/// contains a ScheduleDOA element.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// Only the first item of the source is searched; any further items
								// in the source sequence are not looked at.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements
								(
									Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
									(
										closure.var1_filter_elements_qname
									)
								).GetEnumerator();
							
							
								goto case 2;
							
							case 2:
								
								state = 2;
								// No more ITR6 children, so go to cleanup.
								if(!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
								// Children without a ScheduleDOA are skipped by looping back to
								// case 2 for the next child.
								if
								(
									!Altova.Functions.Core.Exists
									(
										Altova.Functions.Core.FilterElements
										(
											Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current
										)
									)
								) goto case 2;
								// Yields the ITR6 element itself, which the outer filters then
								// inspect further.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								
								// Cleanup runs once; state 0 keeps later calls from reaching the
								// released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when enumeration is stopped before its end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		// seq1745_seq_
		private class seq1745_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node from the caller, yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built as the second item, whose value is the text "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleDOA, Building, Rate5, DepreciationDetail and
			/// TotalDepreciation path is followed for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three inputs; nothing is computed until the sequence is enumerated.
			/// </summary>
			public seq1745_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each enumeration builds a new attribute for item two and reads the node again for
			/// item three.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields exactly three items in a fixed order and then ends, with state going 1, 2, 3,
			/// 0.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1745_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first call return the caller's attribute.
				/// </summary>
				private int state = 1;
								
				public Enumerator(seq1745_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// With state 0 the next MoveNext returns false, so a reset enumerator yields
				/// nothing more.
				/// </summary>
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Each call returns one item and moves the state on; the fourth call finds state
				/// 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// Item one is the attribute node from the constructor, passed
								// through as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								
								state = 3;
								// Item two is a new attribute named by the stored QName with the
								// boxed value "n".
								current = Altova.Functions.Core.CreateAttribute
								(
									closure.var2_create_qname,
									Altova.Functions.Core.Box("n")
								);
								pos++;
								return true;
							
							case 3:
								
								// State is 0 before the value is computed, so this is the last
								// item, and if the conversion throws, later calls still return
								// false.
								state = 0;
								// Item three reads the text of the first TotalDepreciation found
								// by taking the first ScheduleDOA, Building, Rate5 and
								// DepreciationDetail in turn. It parses the text as a decimal,
								// converts it to an integer, then to an unsigned 64-bit value and
								// back to decimal, then to double, and formats that as text. Only
								// the first element at each level counts. Example: a
								// TotalDepreciation of 1500 stays 1500 through every step before
								// DoubleToString formats it.
								current = Altova.CoreTypes.DoubleToString
								(
									Altova.CoreTypes.DecimalToDouble
									(
										Altova.CoreTypes.ULongToDecimal
										(
											Altova.CoreTypes.DecimalToULong
											(
												Altova.CoreTypes.DecimalToInteger
												(
													Altova.CoreTypes.ParseDecimal
													(
														Altova.CoreTypes.NodeToString
														(
															(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
															(
																Altova.Functions.Core.FilterElements
																(
																	Altova.Functions.Core.CreateQName("TotalDepreciation", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																	(
																		Altova.Functions.Core.FilterElements
																		(
																			Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																			(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																			(
																				Altova.Functions.Core.FilterElements
																				(
																					Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																					(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																					(
																						Altova.Functions.Core.FilterElements
																						(
																							Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																							(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																							(
																								Altova.Functions.Core.FilterElements
																								(
																									Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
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
												)
											)
										)
									)
								);
								// After this call pos is 3, one for each item of the sequence.
								pos++;
								return true;
						}
					}
					// Reached only when MoveNext is called after the third item.
					return false;
				}

				/// <summary>
				/// Empty because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		
		// seq1746_filter
		private class seq1746_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, passed unchanged down to seq1747_filter and from there to
			/// seq1748_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1746_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Every call starts a new enumerator, and that builds a new filter chain when it
				// first moves.
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Third layer of a three-filter chain: seq1748_filter keeps ITR6 elements with a
			/// ScheduleDOA, seq1747_filter keeps those with a Building under it, and this
			/// enumerator keeps those whose first Building has a Rate5.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1746_filter closure;
				/// <summary>
				/// Enumerator of the middle filter, created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1746_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
						// After Reset the next MoveNext returns false, because state 0 ends the
						// loop.
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Returns the next ITR6 element whose first ScheduleDOA's first Building has at
				/// least one Rate5 child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// Building the inner filters here keeps the whole chain lazy: each
								// layer pulls one candidate at a time from the layer below.
								var2_filter = new seq1747_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
							
								goto case 2;
							
							case 2:
								
								state = 2;
								if(!var2_filter.MoveNext()) { state = 3; goto case 3; }
								// The inner filters have already required a ScheduleDOA and a
								// Building, so both First calls here find a node. Example: an ITR6
								// element whose Building has no Rate5 passes the two inner filters
								// but is skipped here.
								if
								(
									!Altova.Functions.Core.Exists
									(
										Altova.Functions.Core.FilterElements
										(
											Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
											(
												Altova.Functions.Core.FilterElements
												(
													Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
													(
														Altova.Functions.Core.FilterElements
														(
															Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
															(Altova.Mapforce.IMFNode) var2_filter.Current
														)
													)
												)
											)
										)
									)
								) goto case 2;
								// Yields the ITR6 element, not the Rate5 node.
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								
								// Finished: state 0 is set before the inner chain is released.
								state = 0;
								// Releasing this enumerator is left to MFEnumerator.Dispose,
								// applied to the middle filter's enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner chain if the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		
		// seq1747_filter
		private class seq1747_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, handed on unchanged to seq1748_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1747_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Middle layer of the chain: passes on ITR6 elements from seq1748_filter whose first
			/// ScheduleDOA has a Building child. It works the same way as seq1743_filter's
			/// enumerator over seq1744_filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1747_filter closure;
				/// <summary>
				/// Enumerator of seq1748_filter, held between calls so each MoveNext resumes where
				/// the last one stopped.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1747_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Each call pulls candidates from the inner filter until one has a Building under
				/// its first ScheduleDOA, or the inner filter runs out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// Created only on the first call, over the same source this filter
								// was given.
								var2_filter = new seq1748_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
							
								goto case 2;
							
							case 2:
								
								state = 2;
								if(!var2_filter.MoveNext()) { state = 3; goto case 3; }
								// Candidates without a Building are skipped, and the loop
								// continues with the next candidate from the inner filter.
								if
								(
									!Altova.Functions.Core.Exists
									(
										Altova.Functions.Core.FilterElements
										(
											Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
											(
												Altova.Functions.Core.FilterElements
												(
													Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode) var2_filter.Current
												)
											)
										)
									)
								) goto case 2;
								// The candidate passes and is returned; pos counts it.
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								
								// Cleanup: ends this sequence and releases the inner filter's
								// enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner enumerator on early termination.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		
		// seq1748_filter
		private class seq1748_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used as the parent node.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1748_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Innermost layer of the chain: yields the ITR6 children of the first source item that
			/// contain a ScheduleDOA, the same test seq1744_filter makes.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1748_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first source node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1748_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Returns the next ITR6 child with a ScheduleDOA, or false once the children run
				/// out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// The ITR6 name is looked up in the ITR6 namespace, while every
								// later name here is in the Corpmaster namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements
								(
									Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
									(
										closure.var1_filter_elements_qname
									)
								).GetEnumerator();
							
							
								goto case 2;
							
							case 2:
								
								state = 2;
								if(!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
								// A child without a ScheduleDOA is skipped; control returns to
								// case 2 for the next child.
								if
								(
									!Altova.Functions.Core.Exists
									(
										Altova.Functions.Core.FilterElements
										(
											Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current
										)
									)
								) goto case 2;
								// Passes the ITR6 element to the layer above.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								
								// Ends the sequence and releases the child enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the child enumerator if the walk stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		
		// seq1749_seq_
		private class seq1749_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node from the caller, returned first and unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the second item, an attribute whose value is "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ExpdrOnTrforSaleAsset value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1749_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields three items in fixed order like seq1745_seq_, but its third item comes from
			/// ExpdrOnTrforSaleAsset instead of TotalDepreciation.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1749_seq_ closure;
				private int state = 1;
								
				public Enumerator(seq1749_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// One item per call; after the third call state is 0 and the next call returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// Item one: the caller's attribute.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								
								state = 3;
								// Item two: a new attribute with the value "n".
								current = Altova.Functions.Core.CreateAttribute
								(
									closure.var2_create_qname,
									Altova.Functions.Core.Box("n")
								);
								pos++;
								return true;
							
							case 3:
								
								// State 0 is set first, so the sequence ends after this item even
								// if the conversion throws.
								state = 0;
								// Item three: the text of the first ExpdrOnTrforSaleAsset under
								// the first ScheduleDOA, Building, Rate5 and DepreciationDetail,
								// parsed as decimal, converted to an integer, then through
								// unsigned 64-bit, decimal and double, and formatted as text.
								// Example: a value of 250 stays 250 at every step.
								current = Altova.CoreTypes.DoubleToString
								(
									Altova.CoreTypes.DecimalToDouble
									(
										Altova.CoreTypes.ULongToDecimal
										(
											Altova.CoreTypes.DecimalToULong
											(
												Altova.CoreTypes.DecimalToInteger
												(
													Altova.CoreTypes.ParseDecimal
													(
														Altova.CoreTypes.NodeToString
														(
															(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
															(
																Altova.Functions.Core.FilterElements
																(
																	Altova.Functions.Core.CreateQName("ExpdrOnTrforSaleAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																	(
																		Altova.Functions.Core.FilterElements
																		(
																			Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																			(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																			(
																				Altova.Functions.Core.FilterElements
																				(
																					Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																					(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																					(
																						Altova.Functions.Core.FilterElements
																						(
																							Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																							(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																							(
																								Altova.Functions.Core.FilterElements
																								(
																									Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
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
												)
											)
										)
									)
								);
								// pos reaches 3 here.
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release; this enumerator keeps no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		
		// seq1750_filter
		private class seq1750_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, passed down to seq1751_filter and then to seq1752_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1750_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Outer layer of a second three-filter chain that repeats the seq1746, seq1747,
			/// seq1748 chain: it keeps ITR6 elements whose first ScheduleDOA's first Building has a
			/// Rate5.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1750_filter closure;
				/// <summary>
				/// Enumerator of seq1751_filter, built on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1750_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Pulls candidates from seq1751_filter and returns the next one with a Rate5 under
				/// its first Building.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// The inner chain gets the same source, so all three layers read
								// the same first source node.
								var2_filter = new seq1751_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
							
								goto case 2;
							
							case 2:
								
								state = 2;
								if(!var2_filter.MoveNext()) { state = 3; goto case 3; }
								// The inner layers have already ensured a ScheduleDOA and a
								// Building; this test adds the Rate5 requirement.
								if
								(
									!Altova.Functions.Core.Exists
									(
										Altova.Functions.Core.FilterElements
										(
											Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
											(
												Altova.Functions.Core.FilterElements
												(
													Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
													(
														Altova.Functions.Core.FilterElements
														(
															Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
															(Altova.Mapforce.IMFNode) var2_filter.Current
														)
													)
												)
											)
										)
									)
								) goto case 2;
								// Yields the ITR6 element, and pos counts it.
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								
								// Marks the sequence finished before releasing the inner chain.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner chain if the caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		
		// seq1751_filter
		private class seq1751_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, handed on to seq1752_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1751_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Middle layer: passes on ITR6 elements from seq1752_filter whose first ScheduleDOA
			/// has a Building.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1751_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(seq1751_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Loops over the inner filter's candidates until one has a Building under its
				/// first ScheduleDOA.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// Inner filter created once, on the first call.
								var2_filter = new seq1752_filter(closure.var1_filter_elements_qname).GetEnumerator();
							
							
								goto case 2;
							
							case 2:
								
								state = 2;
								if(!var2_filter.MoveNext()) { state = 3; goto case 3; }
								// Candidates lacking a Building are skipped by jumping back to
								// case 2.
								if
								(
									!Altova.Functions.Core.Exists
									(
										Altova.Functions.Core.FilterElements
										(
											Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
											(
												Altova.Functions.Core.FilterElements
												(
													Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
													(Altova.Mapforce.IMFNode) var2_filter.Current
												)
											)
										)
									)
								) goto case 2;
								current = var2_filter.Current;
								pos++;
								return true;
							
							case 3:
								
								// Ends the sequence; later calls return false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Early-exit release of the inner enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		
		// seq1752_filter
		private class seq1752_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; its first item is the parent whose ITR6 children are scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1752_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Innermost layer: ITR6 children of the first source item that have a ScheduleDOA
			/// child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1752_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq1752_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Returns the next ITR6 child containing a ScheduleDOA, then false when the
				/// children run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// Only the first item of the source is searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements
								(
									Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First
									(
										closure.var1_filter_elements_qname
									)
								).GetEnumerator();
							
							
								goto case 2;
							
							case 2:
								
								state = 2;
								if(!var2_filter_elements_qname.MoveNext()) { state = 3; goto case 3; }
								// Children without a ScheduleDOA are skipped.
								if
								(
									!Altova.Functions.Core.Exists
									(
										Altova.Functions.Core.FilterElements
										(
											Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
											(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current
										)
									)
								) goto case 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							
							case 3:
								
								// Cleanup runs once, then state 0 ends all later calls.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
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
		
		// seq1753_seq_
		private class seq1753_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node from the caller, returned first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the second item's attribute, whose value is "n".
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the CapGainUs50 value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1753_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
						this.var1_create_attribute_qname = var1_create_attribute_qname;
						this.var2_create_qname = var2_create_qname;
						this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields the same three-item pattern as the other seq_ classes, with CapGainUs50 as
			/// the source of the third item.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				private seq1753_seq_ closure;
				private int state = 1;
								
				public Enumerator(seq1753_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// One item per call; a fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							case 1:
								
								state = 2;
								// Item one: the caller's attribute unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;

							case 2:
								
								state = 3;
								// Item two: a new attribute with the value "n".
								current = Altova.Functions.Core.CreateAttribute
								(
									closure.var2_create_qname,
									Altova.Functions.Core.Box("n")
								);
								pos++;
								return true;
							
							case 3:
								
								// State 0 first, so this is always the final item.
								state = 0;
								// Item three: the first CapGainUs50 under the first ScheduleDOA,
								// Building, Rate5 and DepreciationDetail, parsed as decimal and
								// converted to an integer. Unlike the other two seq_ classes, it
								// then passes through a signed 64-bit long instead of an unsigned
								// one before going to decimal and double and being formatted.
								// Example: a value of 300 stays 300 at each step.
								current = Altova.CoreTypes.DoubleToString
								(
									Altova.CoreTypes.DecimalToDouble
									(
										Altova.CoreTypes.LongToDecimal
										(
											Altova.CoreTypes.DecimalToLong
											(
												Altova.CoreTypes.DecimalToInteger
												(
													Altova.CoreTypes.ParseDecimal
													(
														Altova.CoreTypes.NodeToString
														(
															(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
															(
																Altova.Functions.Core.FilterElements
																(
																	Altova.Functions.Core.CreateQName("CapGainUs50", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																	(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																	(
																		Altova.Functions.Core.FilterElements
																		(
																			Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																			(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																			(
																				Altova.Functions.Core.FilterElements
																				(
																					Altova.Functions.Core.CreateQName("Rate5", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																					(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																					(
																						Altova.Functions.Core.FilterElements
																						(
																							Altova.Functions.Core.CreateQName("Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),
																							(Altova.Mapforce.IMFNode) Altova.Functions.Core.First
																							(
																								Altova.Functions.Core.FilterElements
																								(
																									Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),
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
				/// No inner enumerator, so nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}
		
		// seq1754_filter
		private partial class seq1754_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence for this filter, kept until an enumerator reads it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1754_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
						this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator at state 1, so each walk starts from the source
			/// again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private Int32 pos;
				/// <summary>
				/// Owning filter, giving the enumerator access to the stored source sequence.
				/// </summary>
				private seq1754_filter closure;
				/// <summary>
				/// Holds an inner filter's enumerator between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starting at 1 marks an enumerator that has not yet built its inner sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1754_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// State 0 means a later MoveNext yields nothing rather than restarting.
				/// </summary>
				public void Reset()
				{
						state = 0;
						pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public Int32 Position { get {return pos;} }
				
				public object Current
				{
					get {return current;}
				}
			}
		}
	}
}
