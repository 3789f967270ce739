/*
 * Builds lazy node sequences for one mapping step. The filter classes take the first node of their
 * input, walk the ITR4 elements that FilterElements selects under it, and yield those that pass an
 * element test. The _seq_ classes yield a fixed three-item row: two stored nodes, then one value
 * read from a third node and turned into text. Each IEnumerable only stores its constructor
 * arguments, and each GetEnumerator call creates a new Enumerator that reads them through its
 * closure field. A filter's MoveNext runs a state machine where state 1 builds the inner
 * enumerator, 2 resumes it, 3 disposes it and 0 means finished.
 */
namespace XmlToDataSet
{
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		
		private partial class seq2452_filter : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				/// <summary>
				/// Counts the items yielded so far. It is 0 before the first successful MoveNext
				/// and 1 after it, and it keeps the last count once the sequence has ended.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Holds the last ITR4 node yielded. The cleanup path never clears current, so
				/// after MoveNext returns false this still returns the final record.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Resumes where the previous call stopped by switching on state. Every true return
				/// leaves state at 2, so the next call goes on with the same inner scan instead of
				/// rebuilding it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							// First call: leaving the switch falls through to the line below,
							// which creates the inner enumerator exactly once per enumeration.
							case 1:
								
								break;
							
							// Later calls jump straight back into the scanning loop, and the inner
							// enumerator picks up after the record returned last.
							case 2:
								
								goto label2;
							
							// Jumps to the cleanup code without touching the inner enumerator
							// again.
							case 3:
								
								goto label3;
							
							default:
								
								continue;
						}
						// State 2 is recorded before the inner enumerator exists, so a resumed
						// call always finds it assigned.
						state = 2;
						// Only the first node of the captured input is searched. Any further input
						// nodes are ignored, and an empty inner result leads straight to cleanup
						// on this same call.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
					label2:
						while (true)
						{
							state = 2;
							// When the inner sequence runs out, state 3 sends control to cleanup.
							// A later call then sees state 0 and returns false without entering
							// the loop.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// An ITR4 record is yielded only if its first PARTA_OI has the
							// TotExciseCustomsVAT total. Records without one are skipped, not
							// returned as empty.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtExciseCustomsVATOutstanding", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))))))))))))))
							{
								break;
							}
							state = 2;
						}
						// This is reached only through the break above, so current is always a
						// record whose nested path passed the Exists test.
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
					// Cleanup runs once. State 0 is set before disposal, so any later call skips
					// straight to the final return false.
					label3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the caller stops before the end. After a normal
				/// finish it is already null, because cleanup cleared it.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items in a fixed order: the first stored node, the second stored
		/// node, and then text taken from a nested element of the third node.
		/// </summary>
		private class seq2453_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose first PARTA_OI is read. Nothing is read from it until the third
			/// MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2453_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2453_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2453_seq_ closure;
				
				/// <summary>
				/// States 1 and 2 pick which stored node comes next, 3 computes the derived text,
				/// and 0 means all three items are spent.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2453_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// With state at 0, MoveNext returns false right after Reset instead of yielding
				/// the three items again. Only pos is rewound.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Each call yields one item and advances state by one step. The third call sets
				/// state to 0, so the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								// The stored node is returned as is; no copy or conversion is
								// made.
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
								
							case 3:
								state = 0;
								// Reads the text of TotExciseCustomsVAT under ExciseCustomsVAT,
								// under AmtExciseCustomsVATOutstanding, under the first PARTA_OI
								// of the stored node, taking the first match at each level. This
								// is the same path seq2452_filter tests. The text is parsed as
								// decimal, passed through integer and unsigned-long steps, then
								// back through decimal and double before formatting. For example,
								// text 2500 stays 2500 at each step until DoubleToString renders
								// it.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TotExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AmtExciseCustomsVATOutstanding", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))))))));
								pos = pos + 1;
								return true;
						}
					}
					// Reached only once the third item has been returned, because state 0 skips
					// the loop entirely.
					return false;
				}
				
				/// <summary>
				/// Nothing to release: unlike the filter enumerators, this one holds no inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Like the filter above: it yields the ITR4 records under the first input node whose first
		/// PARTA_OI section has a DeemedProfUs33ABs child.
		/// </summary>
		private class seq2454_filter : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// The input sequence. Only its first item is used, as the parent to search for ITR4
			/// elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2454_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, so two enumerations of the same filter scan
				// independently.
				return new seq2454_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2454_filter closure;
				
				/// <summary>
				/// The inner ITR4 enumerator. It is created on the first MoveNext and owned here
				/// until cleanup or Dispose sets it to null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator. Reset sets it to
				/// 0, which ends the sequence instead of restarting it.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2454_filter closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Same state machine as the other filters; only the element test inside the loop
				/// differs.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								
								break;
							
							case 2:
								
								goto label2;
							
							case 3:
								
								goto label3;
							
							default:
								
								continue;
						}
						state = 2;
						// Taking First of the captured input means later input nodes never
						// contribute records.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
					label2:
						while (true)
						{
							state = 2;
							// Exhaustion moves to state 3, and the jump releases the inner
							// enumerator on this same call.
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// A record is kept only when its PARTA_OI has a DeemedProfUs33ABs child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeemedProfUs33ABs", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// The record that passed is handed out, and state stays 2 so the next call
						// continues after it.
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
					// State 0 first, then disposal and nulling, so Dispose called later finds
					// nothing left to release.
					label3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Safe point for early abandonment. It releases whatever inner enumerator is
					// still held.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// A three-item row like seq2453_seq_. The third item comes from DeemedProfUs33ABs directly
		/// under the first PARTA_OI of the stored node, the element seq2454_filter requires.
		/// </summary>
		private class seq2455_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2455_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2455_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2455_seq_ closure;
				
				/// <summary>
				/// Counts through the two stored nodes and the derived value, then stays at 0.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2455_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Rewinds pos but leaves state at 0, so no items follow a Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
								
							case 3:
								state = 0;
								// The path is two levels deep: the first PARTA_OI, then its first
								// DeemedProfUs33ABs. The text then goes through the same decimal,
								// integer, unsigned-long, decimal and double chain before
								// DoubleToString.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DeemedProfUs33ABs", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos = pos + 1;
								return true;
						}
					}
					// Reached after the third item, when state is 0.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Keeps every ITR4 record that has at least one PARTA_OI child and skips records with
		/// none. Its test matches seq2458_filter's.
		/// </summary>
		private class seq2456_filter : System.Collections.IEnumerable
		{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2456_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2456_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2456_filter closure;
				
				/// <summary>
				/// The ITR4 enumerator owned by this enumerator between the first MoveNext and
				/// cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2456_filter closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Unlike seq2452_filter and seq2454_filter, the test checks only for PARTA_OI
				/// itself and looks no deeper.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								
								break;
							
							case 2:
								
								goto label2;
							
							case 3:
								
								goto label3;
							
							default:
								
								continue;
						}
						state = 2;
						// Searches only under the first node of the captured input.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Exists is true for any number of PARTA_OI children from one upward.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						// Leaves state 2 so the following call resumes the inner scan after this
						// record.
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
					label3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner ITR4 enumerator if enumeration stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item row whose third item is the text of ProfTaxAmtUs41 under the first PARTA_OI
		/// of the stored node.
		/// </summary>
		private class seq2457_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2457_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2457_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2457_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2457_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
								
							case 3:
								state = 0;
								// Uses the first PARTA_OI and its first ProfTaxAmtUs41. The
								// conversion chain matches seq2453's, including the unsigned-long
								// step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ProfTaxAmtUs41", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos = pos + 1;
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
		/// Keeps ITR4 records that have a PARTA_OI child, using the same test as seq2456_filter.
		/// </summary>
		private class seq2458_filter : System.Collections.IEnumerable
		{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2458_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2458_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2458_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2458_filter closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// State 1 builds the scan, 2 resumes it and 3 ends it. Each return of true yields
				/// one qualifying record.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								
								break;
							
							case 2:
								
								goto label2;
							
							case 3:
								
								goto label3;
							
							default:
								
								continue;
						}
						state = 2;
						// The inner enumerator is created lazily here, not in the constructor, so
						// building the filter reads no input.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Only the presence of PARTA_OI decides; its content is not examined
							// here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
					// After this point every call returns false, because state stays 0.
					label3:
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		/// Three-item row whose third item is the text of PriorAmtIncCrDrPL under the first
		/// PARTA_OI of the stored node.
		/// </summary>
		private class seq2459_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq2459_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2459_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2459_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2459_seq_ closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos = pos + 1;
								return true;
								
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos = pos + 1;
								return true;
								
							case 3:
								state = 0;
								// Unlike the other three rows, this chain converts through
								// DecimalToLong and LongToDecimal, so the middle step uses a
								// signed 64-bit type rather than an unsigned one.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PriorAmtIncCrDrPL", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos = pos + 1;
								return true;
						}
					}
					// Reached only after all three items, when state is 0.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Two-stage filter. seq2461_filter first narrows the input to ITR4 records with a PARTA_QD
		/// child, and this class keeps those whose first PARTA_QD has a TradingConcern child.
		/// </summary>
		private class seq2460_filter : System.Collections.IEnumerable
		{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2460_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2460_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2460_filter closure;
				
				/// <summary>
				/// Holds a seq2461_filter enumerator, not a raw element enumerator, so it yields
				/// records that already passed the first stage.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2460_filter closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								
								break;
							
							case 2:
								
								goto label2;
							
							case 3:
								
								goto label3;
							
							default:
								
								continue;
						}
						state = 2;
						// A new seq2461_filter is built from the same captured input on each
						// enumeration, so the inner stage starts from the first input node every
						// time.
						var2_filter = new MappingMapToExcel_file_4.seq2461_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Only the first PARTA_QD is examined. A TradingConcern under a later
							// PARTA_QD does not qualify the record.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"TradingConcern", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_QD", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos = pos + 1;
						return true;
					label3:
						state = 0;
						// The inner stage owns its own ITR4 enumerator, and that enumerator's
						// Dispose method is where it is released.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					// Early abandonment passes through the same inner enumerator, so both stages
					// get a chance to release what they hold.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// First stage for seq2460_filter. It yields ITR4 records under the first input node that
		/// have at least one PARTA_QD child.
		/// </summary>
		private class seq2461_filter : System.Collections.IEnumerable
		{
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2461_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2461_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2461_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2461_filter closure)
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
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							
							case 1:
								
								break;
							
							case 2:
								
								goto label2;
							
							case 3:
								
								goto label3;
							
							default:
								
								continue;
						}
						state = 2;
						// Only the first item of the captured input is used as the parent of the
						// ITR4 elements.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
					label2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto label3;
							}
							// Presence alone decides; the outer stage examines what lies under
							// PARTA_QD.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"PARTA_QD", @"http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))))
							{
								break;
							}
							state = 2;
						}
						// Yields the record and keeps state 2 so the outer stage's next request
						// resumes here.
						current = var2_filter_elements_qname.Current;
						pos = pos + 1;
						return true;
					label3:
						state = 0;
						// Releases the ITR4 enumerator once it is exhausted; a later Dispose then
						// sees null.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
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
		
		private partial class seq2462_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Values captured for the join's enumerator: QNames and nodes stored as given, with
			/// var17_current as the node being processed. The constructor only stores them and does
			/// no work.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_current;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			
			public seq2462_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_current, Altova.Mapforce.IMFNode var19_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_current = var17_current;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call gives a separate enumerator, so concurrent or repeated enumerations of one
			/// join do not share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq2462_join.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_4.seq2462_join closure;
				
				/// <summary>
				/// The one sequence owned by the join enumerator, as opposed to the values it reads
				/// through closure.
				/// </summary>
				private System.Collections.IEnumerator var18_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1 for the first step. Reset sets it to 0, which marks the enumeration
				/// as finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2462_join closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Rewinds pos only; state 0 means no further items follow.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items this enumerator has produced, starting from 0.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// The most recent item produced, kept until the next successful step replaces it.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
