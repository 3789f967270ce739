/*
 * Filters ITR6 elements and builds small output sequences used in mapping XML into spreadsheet
 * data. Three chains of nested filters each start from the first item of an input sequence and
 * enumerate its ITR6 child elements. Each chain narrows them in three steps: seq1712, seq1716 and
 * seq1720 keep those with a ScheduleDOA child, seq1711, seq1715 and seq1719 keep those whose first
 * ScheduleDOA has a Building child, and seq1710, seq1714 and seq1718 keep those whose first
 * Building also has a Rate5 child. The outer filter hands the input sequence, unchanged, to its
 * inner filter the first time its enumerator moves. seq1713_seq_ and seq1717_seq_ yield three
 * items for one node: a given attribute, a new attribute with value n, and a number read from
 * under ScheduleDOA/Building/Rate5/DepreciationDetail.
 */
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections;
using System.Collections.Generic;

using Altova;
using Altova.Functions;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		#region -------------- Inline filter class 'seq1710_filter' --------------
		private partial class seq1710_filter : System.Collections.IEnumerable
		{
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#region IEnumerator methods
				/// <summary>
				/// Returns, one per call, the items of a seq1711_filter over the same input whose
				/// first ScheduleDOA child's first Building child has at least one Rate5 child.
				/// state is 1 before the first call, 2 while items may remain, 3 once the inner
				/// sequence is spent, and 0 when finished. The outer while loop re-enters the
				/// switch after each state change, so a single call can go from setup straight into
				/// the search.
				/// </summary>
				public bool MoveNext()
				{
					// Once state reaches 0 this loop is skipped, and every later call returns
					// false at once.
					while (state != 0)
					{
						switch (state)
						{
							// First call only: the inner enumerator is created here, so no XML is
							// read until MoveNext is first called.
							case 1:
							{
								state = 2;
								// The inner filter gets the same input sequence and already
								// ensures a ScheduleDOA with a Building below it; this layer adds
								// the Rate5 test on top.
								var2_filter = new MappingMapToExcel_file_6.seq1711_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}break;
							
							// Jumps into the search loop, both right after setup and on each later
							// call after an item was returned.
							case 2: goto I0;
							// Inner sequence already spent: goes straight to cleanup.
							case 3: goto I1;
						}
						// Reached only after case 1, so the switch runs again with state 2 and
						// enters the search.
						continue;
						
						I0: ;
						// Pulls inner items until one passes the test or the inner sequence ends;
						// items that fail are skipped and never returned.
						while(true)
						{
							state = 2;
						
							// Running out of inner items leads to cleanup rather than a direct
							// return, so the inner enumerator is disposed before false comes back.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// Walks from the candidate to its first ScheduleDOA child, then to
							// that element's first Building child, and asks whether any Rate5
							// child exists. Only the first match at each level is examined, so a
							// Rate5 under a second Building is not seen.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate5", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))){
								break;
							}
							state = 2;
						}
						// state is still 2, so the next call resumes the search loop after this
						// item; pos counts returned items and backs Position.
						current=var2_filter.Current;
						pos++;
						return true;
						
					 I1: ;
						// Setting state 0 ends the outer loop so false is returned; the inner
						// enumerator is released and cleared here.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;  // all done
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end; after a full
				/// pass it has already been released and cleared in the cleanup step.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
		}
		#endregion Inline filter class 'seq1710_filter'

		#region -------------- Inline filter class 'seq1711_filter' --------------
		/// <summary>
		/// Middle filter: of the ITR6 elements given by seq1712_filter, keeps those whose first
		/// ScheduleDOA child has a Building child. It only stores the input sequence; all the work
		/// happens in its enumerator.
		/// </summary>
		private class seq1711_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The sequence is stored as given and passed on to seq1712_filter when enumeration
			/// starts.
			/// </summary>
			public seq1711_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state, so separate passes do not
			/// share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item returned by MoveNext. It is null before the first call and keeps the
				/// last item after the end.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items returned so far, so Position is 1 right after the first match.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning filter, read only for its input sequence.
				/// </summary>
				private seq1711_filter closure;
				/// <summary>
				/// Inner seq1712_filter enumerator; null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext does the setup: 1 not started, 2 searching, 3
				/// inner spent, 0 finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1711_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state, not the start state, so MoveNext returns false after
				/// Reset instead of starting over; the inner enumerator is left as it is.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Same state machine as the outer filter, but the test stops one level higher, at
				/// Building.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter supplies ITR6 elements that already have at
								// least one ScheduleDOA child.
								var2_filter = new seq1712_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}break;
							
							case 2: goto I0;
							case 3: goto I1;
						}
						continue;
						
						I0: ;
						while(true)
						{
							state = 2;
						
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// Keeps a candidate when its first ScheduleDOA child has at least one
							// Building child. For example, an ITR6 element holding a ScheduleDOA
							// with no Building passes the inner filter but is skipped here.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))){
								break;
							}
							state = 2;
						}
						// Returns the ITR6 element itself and leaves state at 2 for the next call.
						current=var2_filter.Current;
						pos++;
						return true;
						
					 I1: ;
						// Finished: the inner enumerator is disposed and cleared, and the loop
						// ends with false.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;  // all done
				}
				
				/// <summary>
				/// Stops the inner enumerator early if the caller abandons the pass.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
			/// <summary>
			/// Input sequence; only its first item is used, and only by seq1712_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Inline filter class 'seq1711_filter'

		#region -------------- Inline filter class 'seq1712_filter' --------------
		/// <summary>
		/// Innermost filter: takes the first item of the input sequence, enumerates that item's
		/// ITR6 child elements, and keeps those that have a ScheduleDOA child.
		/// </summary>
		private class seq1712_filter : System.Collections.IEnumerable
		{
			public seq1712_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1712_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input item; created on the first
				/// MoveNext and cleared at the end.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1712_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Same four-state machine as the filters above; here the source is the child
				/// elements themselves rather than another filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the input is looked at, and any further
								// items are ignored. Children are matched by qualified name, so
								// the namespace must match as well as the local name, and ITR6
								// uses a different namespace from the schedule elements.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}break;
							
							case 2: goto I0;
							case 3: goto I1;
						}
						continue;
						
						I0: ;
						while(true)
						{
							state = 2;
						
							// When no ITR6 child is left, state 3 leads to cleanup and false.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// A candidate passes if it has one or more ScheduleDOA children. An
							// ITR6 element with two of them is still returned once, and the outer
							// layers look only at the first.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))){
								break;
							}
							state = 2;
						}
						// Returns the ITR6 element, not its ScheduleDOA child, so each outer layer
						// walks its path again from ITR6.
						current=var2_filter_elements_qname.Current;
						pos++;
						return true;
						
					 I1: ;
						// Finished: the child enumerator is disposed and cleared, so later calls
						// return false.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;  // all done
				}
				
				/// <summary>
				/// Releases the child enumerator if enumeration stops early.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
			/// <summary>
			/// Input sequence whose first item is the parent searched for ITR6 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Inline filter class 'seq1712_filter'

		#region -------------- Inline seq_ class 'seq1713_seq_' --------------
		/// <summary>
		/// Fixed three-item sequence for one node: the attribute passed in, an attribute created
		/// with value n, and a number read from below var3_current converted to a string. The items
		/// come out in that order, once each per enumerator.
		/// </summary>
		private class seq1713_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the path
			/// ScheduleDOA/Building/Rate5/DepreciationDetail/FullRateDeprAmt read for the third
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1713_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call gives a new enumerator, so the second and third items are built again on
			/// every pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1713_seq_ closure;
				private int state = 1;

				public Enumerator(seq1713_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Each call returns the next item and moves state from 1 to 2 to 3 to 0; the
				/// fourth and later calls return false. Each item is computed only when its call
				/// comes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// First item: the attribute node given to the constructor,
								// returned as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Second item: an attribute built at this call from the stored
								// name and the boxed string n.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3:
							{
								// state is set to 0 before the value is computed, so if reading or
								// parsing throws, the enumerator is already finished.
								state = 0;
								// Takes the first child at each step, ScheduleDOA, Building,
								// Rate5, DepreciationDetail and FullRateDeprAmt, and reads its
								// text. That text is parsed as a decimal and passed through
								// integer, unsigned long, decimal and double before being turned
								// back into a string. Because of the integer step no fractional
								// part survives, so for example a text of 1500 comes out as the
								// string form of the double 1500.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"FullRateDeprAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate5", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;  // all done
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
		}
		#endregion Inline seq_ class 'seq1713_seq_'

		#region -------------- Inline filter class 'seq1714_filter' --------------
		/// <summary>
		/// Outer filter of the second chain: keeps the items of seq1715_filter whose first
		/// ScheduleDOA's first Building has a Rate5 child.
		/// </summary>
		private class seq1714_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Keeps the input sequence for seq1715_filter; nothing is read until enumeration.
			/// </summary>
			public seq1714_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1714_filter closure;
				/// <summary>
				/// Inner seq1715_filter enumerator, built on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1714_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Moves straight to the finished state; it does not restart the pass.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Lazy search over the inner filter with the same states as seq1710_filter: setup
				/// on the first call, then skip items until one passes or the source ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Same input sequence passed down; the inner layers have already
								// checked ScheduleDOA and Building.
								var2_filter = new MappingMapToExcel_file_6.seq1715_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}break;
							
							case 2: goto I0;
							case 3: goto I1;
						}
						continue;
						
						I0: ;
						while(true)
						{
							state = 2;
						
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// Rate5 is looked for only under the first Building of the first
							// ScheduleDOA of each candidate.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate5", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))){
								break;
							}
							state = 2;
						}
						// Returns the passing ITR6 element; state 2 makes the next call resume the
						// search.
						current=var2_filter.Current;
						pos++;
						return true;
						
					 I1: ;
						// End of the source: state 0, dispose and clear the inner enumerator,
						// return false.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;  // all done
				}
				
				/// <summary>
				/// Stops the inner chain if the caller quits early.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
			/// <summary>
			/// Input sequence handed down the chain; only the innermost filter reads its first
			/// item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Inline filter class 'seq1714_filter'

		#region -------------- Inline filter class 'seq1715_filter' --------------
		/// <summary>
		/// Middle filter of the second chain: keeps the items of seq1716_filter whose first
		/// ScheduleDOA has a Building child.
		/// </summary>
		private class seq1715_filter : System.Collections.IEnumerable
		{
			public seq1715_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1715_filter closure;
				/// <summary>
				/// Inner seq1716_filter enumerator; null before the first MoveNext and after
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1715_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Pulls from seq1716_filter and returns only the candidates that pass the Building
				/// test, one per call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The inner filter returns ITR6 elements that have a ScheduleDOA
								// child.
								var2_filter = new seq1716_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}break;
							
							case 2: goto I0;
							case 3: goto I1;
						}
						continue;
						
						I0: ;
						while(true)
						{
							state = 2;
						
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// Building must sit under the first ScheduleDOA; a Building under a
							// later ScheduleDOA does not count.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))){
								break;
							}
							state = 2;
						}
						current=var2_filter.Current;
						pos++;
						return true;
						
					 I1: ;
						// Finished: state 0, inner enumerator disposed and cleared.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;  // all done
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
			/// <summary>
			/// Input sequence passed on, unchanged, to seq1716_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Inline filter class 'seq1715_filter'

		#region -------------- Inline filter class 'seq1716_filter' --------------
		/// <summary>
		/// Innermost filter of the second chain: ITR6 children of the first input item that have a
		/// ScheduleDOA child.
		/// </summary>
		private class seq1716_filter : System.Collections.IEnumerable
		{
			public seq1716_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1716_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, built on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1716_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first item of the input sequence is searched for ITR6
								// children.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}break;
							
							case 2: goto I0;
							case 3: goto I1;
						}
						continue;
						
						I0: ;
						while(true)
						{
							state = 2;
						
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// At least one ScheduleDOA child is enough to keep the element.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))){
								break;
							}
							state = 2;
						}
						// Returns the ITR6 element; pos counts it for Position.
						current=var2_filter_elements_qname.Current;
						pos++;
						return true;
						
					 I1: ;
						// No children left: state 0, release the child enumerator and return
						// false.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;  // all done
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
			/// <summary>
			/// Input sequence; its first item is the parent searched for ITR6 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Inline filter class 'seq1716_filter'

		#region -------------- Inline seq_ class 'seq1717_seq_' --------------
		/// <summary>
		/// Same three-item sequence as seq1713_seq_, except that the number is read from
		/// AdditionsLessThan180Days instead of FullRateDeprAmt.
		/// </summary>
		private class seq1717_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Start node for the path
			/// ScheduleDOA/Building/Rate5/DepreciationDetail/AdditionsLessThan180Days.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1717_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1717_seq_ closure;
				private int state = 1;

				public Enumerator(seq1717_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Returns the given attribute, then a new attribute with value n, then the
				/// converted number, and returns false from then on.
				/// </summary>
				public bool MoveNext()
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
								// The attribute is built at this call from the stored name, so
								// each pass makes its own.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							}
							case 3:
							{
								// state is set to 0 first, so a failure while computing the value
								// still leaves the enumerator finished.
								state = 0;
								// Reads the text of the first AdditionsLessThan180Days element,
								// taking the first child at each level of the path. It then
								// converts the text through decimal, integer, unsigned long,
								// decimal and double and back to a string, so a text of 250 yields
								// the string form of the double 250.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AdditionsLessThan180Days", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate5", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)closure.var3_current)))))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;  // all done
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
		}
		#endregion Inline seq_ class 'seq1717_seq_'

		#region -------------- Inline filter class 'seq1718_filter' --------------
		/// <summary>
		/// Outer filter of the third chain: keeps the items of seq1719_filter whose first
		/// ScheduleDOA's first Building has a Rate5 child.
		/// </summary>
		private class seq1718_filter : System.Collections.IEnumerable
		{
			public seq1718_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1718_filter closure;
				/// <summary>
				/// Inner seq1719_filter enumerator, set on the first MoveNext and cleared at the
				/// end.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1718_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Same lazy filter loop: setup in state 1, search in state 2, cleanup in state 3,
				/// done in state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Builds the middle filter over the same input sequence.
								var2_filter = new MappingMapToExcel_file_6.seq1719_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}break;
							
							case 2: goto I0;
							case 3: goto I1;
						}
						continue;
						
						I0: ;
						while(true)
						{
							state = 2;
						
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// Rate5 is checked only under the first Building of the first
							// ScheduleDOA.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate5", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))){
								break;
							}
							state = 2;
						}
						current=var2_filter.Current;
						pos++;
						return true;
						
					 I1: ;
						// End reached: state 0 and inner enumerator released, so later calls
						// return false.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;  // all done
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
			/// <summary>
			/// Input sequence passed down to seq1719_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Inline filter class 'seq1718_filter'

		#region -------------- Inline filter class 'seq1719_filter' --------------
		/// <summary>
		/// Middle filter of the third chain: keeps the items of seq1720_filter whose first
		/// ScheduleDOA has a Building child.
		/// </summary>
		private class seq1719_filter : System.Collections.IEnumerable
		{
			public seq1719_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1719_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1719_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Returns each passing candidate from seq1720_filter in source order, one per
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The innermost filter supplies ITR6 elements that have a
								// ScheduleDOA child.
								var2_filter = new MappingMapToExcel_file_6.seq1720_filter(closure.var1_filter_elements_qname).GetEnumerator();
							}break;
							
							case 2: goto I0;
							case 3: goto I1;
						}
						continue;
						
						I0: ;
						while(true)
						{
							state = 2;
						
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// The candidate passes when its first ScheduleDOA has one or more
							// Building children.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Building", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))){
								break;
							}
							state = 2;
						}
						current=var2_filter.Current;
						pos++;
						return true;
						
					 I1: ;
						// Finished: inner enumerator disposed and cleared.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;  // all done
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
			/// <summary>
			/// Input sequence passed on to seq1720_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Inline filter class 'seq1719_filter'

		#region -------------- Inline filter class 'seq1720_filter' --------------
		/// <summary>
		/// Innermost filter of the third chain: ITR6 children of the first input item that have a
		/// ScheduleDOA child.
		/// </summary>
		private class seq1720_filter : System.Collections.IEnumerable
		{
			public seq1720_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1720_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1720_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				public object Current { get { return current; } }
				/// <summary>
				/// Enumerates the ITR6 children lazily and skips those without a ScheduleDOA child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// Only the first input item is used as the parent; the rest of the
								// sequence is not read.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							}break;
							
							case 2: goto I0;
							case 3: goto I1;
						}
						continue;
						
						I0: ;
						while(true)
						{
							state = 2;
						
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto I1;
							}
							// Keeps the element if it has at least one ScheduleDOA child.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))){
								break;
							}
							state = 2;
						}
						current=var2_filter_elements_qname.Current;
						pos++;
						return true;
						
					 I1: ;
						// No children left: state 0, release the child enumerator, return false.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;  // all done
				}
				
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
			/// <summary>
			/// Input sequence whose first item is searched for ITR6 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
		}
		#endregion Inline filter class 'seq1720_filter'

		#region -------------- Inline seq_ class 'seq1721_seq_' --------------
		private partial class seq1721_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for an attribute built by the enumerator.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node the enumerator reads its values from.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three values for the enumerator; nothing is computed here.
			/// </summary>
			public seq1721_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call makes a new enumerator, starting from state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			#region -------------- Inline nested filter class 'Enumerator' --------------
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item returned; null before the first item.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items returned, exposed by Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence, read for the three stored values.
				/// </summary>
				private seq1721_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext gives the first item.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1721_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets the finished state and zeroes the count instead of rewinding to state 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far; 0 before the first and after Reset.
				/// </summary>
				public int Position { get { return pos; } }
				
				#region IEnumerator methods
				/// <summary>
				/// Returns the stored last item without advancing.
				/// </summary>
				public object Current { get { return current; } }
				#endregion
			}
			#endregion Inline filter class 'Enumerator'
		}
		#endregion Inline seq_ class 'seq1721_seq_'
		
	} // class MappingMapToExcel_file_6
	
} // namespace XmlToDataSet
