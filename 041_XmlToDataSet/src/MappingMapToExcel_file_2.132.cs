/*
 * Lazy enumerables that walk an XML tree for ITR2 elements with a ScheduleCFL branch, keep only
 * those that carry certain child elements, and emit values for the BusLossOthThanSpecLossCF,
 * LossFrmSpecBusCF and LossFrmSpecifiedBusCF elements. Each filter class stores an input sequence
 * and returns a new Enumerator whose MoveNext is a state machine: state 1 builds an inner
 * enumerator, state 2 pulls from it and returns only nodes that pass an Exists test, and state 3
 * disposes the inner enumerator and parks in state 0. Filters nest: seq1455 runs over seq1456,
 * seq1458 over seq1459 over seq1460, and seq1462 over seq1463 over seq1464, each outer level
 * requiring one more element below ScheduleCFL. Each seq_ class yields exactly three items: a
 * stored attribute node, a new attribute made from a stored QName with the value "n", and the text
 * of one numeric element found under a stored node. Nothing is evaluated until MoveNext is called,
 * and each call advances only as far as the next result.
 */
using System;


#pragma warning disable 1591

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1455_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Yields each node from a seq1456_filter over the closure's input whose first
				/// ScheduleCFL child has a LossCFFromPrev2ndYearFromAY child; one result per call,
				/// with the inner enumerator's progress kept in var2_filter between calls.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a case that only changes state (1 and 3 via break) fall
					// straight into the next case within the same call, instead of returning to
					// the caller empty-handed.
					while (true)
					{
						switch (state)
						{
							// State 0 is terminal: once the inner sequence is used up, every later
							// call returns false.
							case 0:
								return false;
							case 1:
								state = 2;
								// The inner enumerator is created on the first MoveNext, not in
								// the constructor, so no XML is touched until enumeration starts.
								var2_filter = new MappingMapToExcel_file_2.seq1456_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// The inner enumerator keeps its own position, so a later call
								// resumes after the last match rather than rescanning from the
								// start.
								while (var2_filter.MoveNext())
								{
									// ScheduleCFL is taken with First, so only the first such
									// child of each candidate is checked; a
									// LossCFFromPrev2ndYearFromAY under a later ScheduleCFL does
									// not count.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										// pos counts matches returned so far, so after the third
										// accepted node Position reads 3.
										pos++;
										return true;
									}
								}
								// Reached only once the inner enumerator reports no more items;
								// cleanup is left to state 3 so it runs in the same call through
								// the outer loop.
								state = 3;
								break;
							case 3:
								state = 0;
								// The inner enumerator is released and the field cleared as soon
								// as it is drained, without waiting for the caller to dispose this
								// enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
				}
				
				/// <summary>
				/// Releases the inner enumerator if enumeration stopped early; after a full run the
				/// field has already been set to null in state 3.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First stage of its chain: scans the ITR2 children of the first node of the given
		/// sequence and keeps those that have a ScheduleCFL child.
		/// </summary>
		private class seq1456_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the parent whose ITR2 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1456_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator, so the same filter can be enumerated
			/// several times and each pass reads the XML afresh.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Last accepted node, returned by Current; it keeps that value after MoveNext
				/// returns false.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Back-reference to the owning filter, read only to reach the input sequence when
				/// enumeration starts.
				/// </summary>
				private MappingMapToExcel_file_2.seq1456_filter closure;
  			  	/// <summary>
  			  	/// Enumerator over the ITR2 children, live from state 1 until it is drained in
  			  	/// state 3 or Dispose is called.
  			  	/// </summary>
  			  	private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1 so the first MoveNext sets up the child enumerator; 2 means
				/// scanning, 3 means cleanup pending, 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1456_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Returns, one per call, each ITR2 child of the input's first node that contains
				/// at least one ScheduleCFL element; false once they run out.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								// Only the first item of the input is used as the parent, so any
								// further items in the closure's sequence are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Unlike the outer filters, this test only asks whether any
									// ScheduleCFL child exists, without descending further.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
								// Cleanup happens in the same call that finds the sequence empty,
								// so a consumer that stops on false leaves nothing open.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}
					}
				}
				
				/// <summary>
				/// Safe point for early exit: callers that stop before the end rely on this to
				/// release the ITR2 child enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence; which item comes back depends only on how many times MoveNext
		/// has been called, not on the XML.
		/// </summary>
		private class seq1457_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute built as the second item; a new attribute is made on each
			/// enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node whose ScheduleCFL branch is read for the third item; the lookup happens only
			/// when that item is requested.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1457_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A new enumerator per call; the closure's three values are shared by all of them and
			/// never changed here.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1457_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1457_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				/// <summary>
				/// Each call advances one step through states 1, 2, 3 and returns true three times
				/// in all; the fourth and later calls land in state 0 and return false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							// First item: the stored attribute node passed to the constructor.
							case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
							case 2:
state = 3;
// Second item: an attribute named by the stored QName whose boxed value is the text "n".
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
							// Last item; moving straight to 0 ends the sequence after this value.
							case 3:
state = 0;
// Walks ScheduleCFL, LossCFFromPrev2ndYearFromAY, CarryFwdLossDetail and BusLossOthThanSpecLossCF,
// taking the first match at each level, then parses that element's text as a decimal and passes it
// through integer, unsigned long, decimal and double conversions before turning it back into a
// string.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
pos++;
return true;
						}
					}
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage of the LossFrmSpecBusCF chain: keeps nodes from seq1459_filter that have
		/// ScheduleCFL, LossCFFromPrev2ndYearFromAY, CarryFwdLossDetail and LossFrmSpecBusCF,
		/// following the first match at each level.
		/// </summary>
		private class seq1458_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1458_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1458_filter closure;
  			  	private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1458_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								// Builds the middle stage over the same input, so its ITR2 nodes
								// already have a LossCFFromPrev2ndYearFromAY under their first
								// ScheduleCFL.
								var2_filter = new MappingMapToExcel_file_2.seq1459_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Each level below the ITR2 node is reached through First, so
									// only the first element of each name on the path is checked
									// for a LossFrmSpecBusCF child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the LossFrmSpecBusCF chain: passes on nodes from seq1460_filter whose
		/// first ScheduleCFL has a LossCFFromPrev2ndYearFromAY child.
		/// </summary>
		private class seq1459_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1459_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1459_filter closure;
  			  	private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1459_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								// Wraps the first stage, so nodes reaching the test below are ITR2
								// children already known to have a ScheduleCFL.
								var2_filter = new MappingMapToExcel_file_2.seq1460_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Same test as seq1455_filter applies; the two chains build
									// separate filter objects and do not share results.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First stage of the LossFrmSpecBusCF chain, with the same ITR2 and ScheduleCFL test as
		/// seq1456_filter.
		/// </summary>
		private class seq1460_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1460_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1460_filter closure;
  			  	private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1460_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								// Uses the first item of the input as the parent; ITR2 children of
								// any later items are not visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// A node stays only when at least one ScheduleCFL child
									// exists; deeper elements are checked by the outer stages.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence like seq1457_seq_, differing only in the element read for the third
		/// item.
		/// </summary>
		private class seq1461_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1461_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1461_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1461_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
							case 2:
state = 3;
// Built new on each enumeration from the stored QName, with the fixed value "n".
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
							case 3:
state = 0;
// Same path and conversions as in seq1457_seq_, but the last step takes LossFrmSpecBusCF under the
// first CarryFwdLossDetail instead.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
pos++;
return true;
						}
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Outer stage of the LossFrmSpecifiedBusCF chain: keeps nodes from seq1463_filter whose
		/// ScheduleCFL, LossCFFromPrev2ndYearFromAY and CarryFwdLossDetail path ends in a
		/// LossFrmSpecifiedBusCF element.
		/// </summary>
		private class seq1462_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1462_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1462_filter closure;
  			  	private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1462_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								// The middle stage has already required
								// LossCFFromPrev2ndYearFromAY, so this level adds only the
								// CarryFwdLossDetail and LossFrmSpecifiedBusCF test.
								var2_filter = new MappingMapToExcel_file_2.seq1463_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Looks for LossFrmSpecifiedBusCF, which is a different
									// element name from the LossFrmSpecBusCF tested in
									// seq1458_filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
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
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the LossFrmSpecifiedBusCF chain, with the same test as seq1459_filter
		/// over its own first stage.
		/// </summary>
		private class seq1463_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1463_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1463_filter closure;
  			  	private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1463_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								// The chain under this class is seq1464_filter, so enumerating it
								// does not reuse any enumerator held by the other chains.
								var2_filter = new MappingMapToExcel_file_2.seq1464_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// A candidate passes when the first ScheduleCFL of the ITR2
									// node has a LossCFFromPrev2ndYearFromAY child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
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
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							default:
								continue;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First stage of the LossFrmSpecifiedBusCF chain: ITR2 children of the input's first node
		/// that have a ScheduleCFL child.
		/// </summary>
		private class seq1464_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1464_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1464_filter closure;
  			  	private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1464_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
								state = 2;
								// The ITR2 child enumerator is opened only on the first MoveNext
								// and stays open until drained or disposed.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Same presence test as the other first stages; the outer
									// stages add the deeper requirements.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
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
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							default:
								continue;
						}
					}
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three-item sequence whose third item comes from LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq1465_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1465_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_2.seq1465_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1465_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 0:
								return false;
							case 1:
state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
							case 2:
state = 3;
// The attribute value is the boxed constant "n", the same on every run.
current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
pos++;
return true;
							case 3:
state = 0;
// Follows ScheduleCFL, LossCFFromPrev2ndYearFromAY and CarryFwdLossDetail by first match and
// converts the text of LossFrmSpecifiedBusCF through the same decimal, integer, unsigned long and
// double conversions back to a string.
current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
pos++;
return true;
						}
					}
				}
				
				/// <summary>
				/// Holds no inner enumerator, so disposing has no effect.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq1466_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence that this filter reads when its enumerator starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1466_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call gives a new enumerator over the same stored input.
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Most recent result, exposed through Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of results returned so far, exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning filter, kept so the enumerator can reach the input sequence.
				/// </summary>
				private MappingMapToExcel_file_2.seq1466_filter closure;
  			  	/// <summary>
  			  	/// Inner enumerator whose items this filter tests.
  			  	/// </summary>
  			  	private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Begins at 1, the state that sets up the inner enumerator.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_2.seq1466_filter closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts results from 1: after the first successful MoveNext it is 1, and 0 before
				/// any.
				/// </summary>
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
			}
		}
	}
}
