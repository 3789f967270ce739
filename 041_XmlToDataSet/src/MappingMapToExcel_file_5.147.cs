/*
 * Builds lazy node sequences over an input document. Filter sequences start from the first input
 * node, walk into its ITR5 child elements, and keep only those whose ScheduleCFL subtree holds a
 * given path. Seq sequences emit three items for one record: a supplied attribute node, a new
 * attribute with the value "n", and a number read from a ScheduleCFL path and turned back into
 * text. Filters are layered so that each outer filter builds the next inner one over the same
 * input and adds a deeper test: seq1596 feeds seq1595, which feeds seq1594; seq1600 feeds seq1599,
 * which feeds seq1598; and seq1602 builds seq1603. Each enumerable only stores its constructor
 * arguments, the work runs in its Enumerator's resumable MoveNext, and each GetEnumerator here
 * starts a fresh pass with nothing cached.
 */
using System.Xml.Schema;
using Altova.Mapforce;
using Altova.Functions;
using Altova;

namespace XmlToDataSet
{
	/// <summary>
	/// Summary description for MappingMapToExcel_file_5.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1592_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IEnumerator Members

				/// <summary>
				/// Resumes a state machine. State 1 means not started, 2 means an inner enumerator
				/// is open and the search should continue, 3 means the inner sequence has run out,
				/// and 0 means finished. Every true return leaves state at 2, so the next call
				/// jumps straight back into the search loop.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						// The switch only routes control. State 1 falls through to open the inner
						// enumerator, while 2 and 3 jump to the labels inside the loop body.
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Only the first node of the captured input sequence is used as the
						// parent, and its ITR5 child elements become the candidates.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						L0: // try again
						while(true)
						{
							state = 2;
							if( !var2_filter_elements_qname.MoveNext()) { state = 3; goto L1;  }
							// A candidate is kept only if it has a ScheduleCFL child; otherwise
							// the loop tries the next ITR5 element. For example, with three ITR5
							// children where only the second has ScheduleCFL, the first call
							// returns the second and the next call returns false.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						// The matching ITR5 element itself is yielded, not its ScheduleCFL child,
						// so later stages can walk down from it again.
						current = var2_filter_elements_qname.Current;
						// pos counts yielded items, so Position is 1 after the first match and 2
						// after the second.
						pos++;
						return true;

						L1: // exit
						state = 0;
						// The inner enumerator is released as soon as the sequence ends, without
						// waiting for Dispose.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					
					// Reached once state is 0, so calls made after the end keep returning false.
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when enumeration stops early. Nulling the field
				/// drops the reference to it.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
		
				#endregion
			}
		}
		/// <summary>
		/// Yields exactly three items per pass, in fixed order, for the record held in
		/// var3_current. The items are a prebuilt attribute node, a new attribute named by
		/// var2_create_qname with the value "n", and text read from STCGLossCF under the record's
		/// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail path.
		/// </summary>
		private class seq1593_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			/// <summary>
			/// The three values are stored as given and read on every pass, so two passes over one
			/// instance use the same node, name and record.
			/// </summary>
			public seq1593_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				/// <summary>
				/// State 1 yields the first item, 2 the second, 3 the third, and 0 means done.
				/// </summary>
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1593_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq1593_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After Reset the state is 0, so MoveNext returns false until a new enumerator is
				/// taken from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items returned so far: 0 before the first MoveNext, and 3 after a
				/// full pass.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region IEnumerator Members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Each case sets the next state before it returns, so successive calls step
				/// through 1, 2 and 3, and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								// The attribute node passed to the constructor is yielded as it
								// is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								// CreateAttribute is called again on each pass rather than being
								// stored.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Takes the first match at each level of ScheduleCFL,
								// TotalLossCFSummary, LossSummaryDetail and STCGLossCF, and reads
								// its text. That text is parsed as a decimal, converted to an
								// integer, passed through unsigned long and back to decimal, then
								// to double, and formatted as a string. For the text 2500, each
								// step carries 2500 along, and the item is the string form of the
								// double 2500. Later siblings at any level are ignored.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
	
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
		
				#endregion
			}
		}
		/// <summary>
		/// Outer filter that keeps records from seq1595_filter which also have
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/LTCGLossCF. It therefore yields
		/// ITR5 elements that pass all three nested tests.
		/// </summary>
		private class seq1594_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged to seq1595_filter, which hands it on to seq1596_filter, where only
			/// its first node is used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1594_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1594_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_5.seq1594_filter closure)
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

				#region IEnumerator Members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Uses the same four-state scheme as the other filters: 1 opens the inner
				/// sequence, 2 resumes the search after a yield, and 0 ends it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// The inner filter is built on the first MoveNext rather than in the
						// constructor, so no document walk happens until enumeration starts.
						var2_filter = new MappingMapToExcel_file_5.seq1595_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0: // try again
						while(true)
						{
							state = 2;
							if( !var2_filter.MoveNext()) { state = 3; goto L1;  }
							// Each step down the path uses only the first matching child. A record
							// whose first ScheduleCFL lacks the path fails even if a later
							// ScheduleCFL has it.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						// The record is yielded unchanged, so the output is a subset of the inner
						// filter's items in the same order.
						current = var2_filter.Current;
						pos++;
						return true;

						L1: // exit
						state = 0;
						// Ending here releases the inner chain at once instead of leaving it open
						// until Dispose.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					
					return false;
				}

				/// <summary>
				/// Called when the consumer stops early, and releases the inner enumerator that
				/// MoveNext opened.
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
		/// Middle layer that keeps records from seq1596_filter whose first ScheduleCFL has a
		/// TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1595_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1595_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1595_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_5.seq1595_filter closure)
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

				#region IEnumerator Members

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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// The inner filter is created once per pass and reused across calls
						// through the var2_filter field.
						var2_filter = new MappingMapToExcel_file_5.seq1596_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0: // try again
						while(true)
						{
							state = 2;
							if( !var2_filter.MoveNext()) { state = 3; goto L1;  }
							// This test is one level shallower than the one in seq1594_filter, so
							// a record that passes here can still be dropped there.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						// Yields the same ITR5 element the inner filter produced.
						current = var2_filter.Current;
						pos++;
						return true;

						L1: // exit
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					
					return false;
				}

				/// <summary>
				/// Releases the inner filter's enumerator if the pass is abandoned.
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
		/// Innermost layer, with the same logic as seq1592_filter: from the first input node,
		/// yields ITR5 child elements that have a ScheduleCFL child.
		/// </summary>
		private class seq1596_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1596_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private MappingMapToExcel_file_5.seq1596_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_5.seq1596_filter closure)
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

				#region IEnumerator Members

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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// An empty ITR5 list sends the first MoveNext straight to the exit path,
						// so the whole chain above yields nothing.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						L0: // try again
						while(true)
						{
							state = 2;
							if( !var2_filter_elements_qname.MoveNext()) { state = 3; goto L1;  }
							// The existence test needs only one ScheduleCFL child; extra ones do
							// not yield the record twice.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: // exit
						state = 0;
						// Releases the ITR5 enumerator when the candidates run out.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
		
				#endregion
			}
		}
		/// <summary>
		/// Three-item record like seq1593_seq_. Its third item is read from
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/LTCGLossCF, the same path that
		/// seq1594_filter tests for.
		/// </summary>
		private class seq1597_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq1597_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1597_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq1597_seq_ closure)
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

				#region IEnumerator Members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Steps through states 1, 2 and 3 and then returns false, exactly as in
				/// seq1593_seq_.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Uses the same parse-and-convert chain as seq1593_seq_, but along
								// the TotalOfBFLossesEarlierYrs branch. The text 0 comes out as
								// the string form of the double 0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
	
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
		
				#endregion
			}
		}
		/// <summary>
		/// Outer filter of the second chain. It keeps records from seq1599_filter that have
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/LTCGLossCF.
		/// </summary>
		private class seq1598_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1598_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1598_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_5.seq1598_filter closure)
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

				#region IEnumerator Members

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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Builds the middle layer over the same input that this filter received.
						var2_filter = new MappingMapToExcel_file_5.seq1599_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0: // try again
						while(true)
						{
							state = 2;
							if( !var2_filter.MoveNext()) { state = 3; goto L1;  }
							// Applies the same first-match rule as seq1594_filter, but under
							// AdjTotBFLossInBFLA instead of TotalOfBFLossesEarlierYrs.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;

						L1: // exit
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					
					return false;
				}

				/// <summary>
				/// Releases the middle layer's enumerator when enumeration ends early.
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
		/// Middle layer that keeps records from seq1600_filter whose first ScheduleCFL has an
		/// AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1599_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1599_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1599_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_5.seq1599_filter closure)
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

				#region IEnumerator Members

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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Creates the innermost filter for this pass.
						var2_filter = new MappingMapToExcel_file_5.seq1600_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0: // try again
						while(true)
						{
							state = 2;
							if( !var2_filter.MoveNext()) { state = 3; goto L1;  }
							// Checks only for the AdjTotBFLossInBFLA element; the deeper
							// LossSummaryDetail test is left to seq1598_filter.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;

						L1: // exit
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
		
				#endregion
			}
		}
		/// <summary>
		/// Innermost layer of the second chain; its test is identical to that of seq1596_filter.
		/// </summary>
		private class seq1600_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1600_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private MappingMapToExcel_file_5.seq1600_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
		
				public Enumerator(MappingMapToExcel_file_5.seq1600_filter closure)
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

				#region IEnumerator Members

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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Looks up ITR5 children under the first input node only.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", @"http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						L0: // try again
						while(true)
						{
							state = 2;
							if( !var2_filter_elements_qname.MoveNext()) { state = 3; goto L1;  }
							// Keeps an ITR5 element only when it has a ScheduleCFL child.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

						L1: // exit
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
		
				#endregion
			}
		}
		/// <summary>
		/// Three-item record whose third item is read along
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/LTCGLossCF, the path that
		/// seq1598_filter tests for.
		/// </summary>
		private class seq1601_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
	
			public seq1601_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1601_seq_ closure;
				public Enumerator(MappingMapToExcel_file_5.seq1601_seq_ closure)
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

				#region IEnumerator Members

				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Yields the stored attribute, then the new "n" attribute, then the converted
				/// value, and returns false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: 
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							case 3: 
								state = 0;
								// Uses the same conversion chain as the other seq classes, with
								// the text at the first AdjTotBFLossInBFLA branch as its source.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
	
					return false;
				}

				public void Dispose()
				{
				}
		
				#endregion
			}
		}
		/// <summary>
		/// Outer filter of the third chain. It keeps records from seq1603_filter that have
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail/LTCGLossCF.
		/// </summary>
		private class seq1602_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1602_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
	
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1602_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_5.seq1602_filter closure)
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

				#region IEnumerator Members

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
							case 1: break;
							case 2: goto L0;
							case 3: goto L1;
							default: continue;
						}
						
						state = 2;
						// Builds the seq1603_filter layer lazily, on the first MoveNext.
						var2_filter = new MappingMapToExcel_file_5.seq1603_filter(closure.var1_filter_elements_qname).GetEnumerator();

						L0: // try again
						while(true)
						{
							state = 2;
							if( !var2_filter.MoveNext()) { state = 3; goto L1;  }
							// The same first-match rule applies here, under the CurrentAYloss
							// branch.
							if(Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;

						L1: // exit
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					
					return false;
				}

				public void Dispose()
				{
					// Releases the seq1603_filter enumerator if enumeration stops early.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
		
				#endregion
			}
		}
		private partial class seq1603_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence kept as given; the Enumerator reaches it through its closure field.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
	
			public seq1603_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
	
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new pass over the stored input.
				return new Enumerator(this);
			}
	
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
		
				/// <summary>
				/// Starts at 1, so the first MoveNext takes the start-up path.
				/// </summary>
				private int state = 1;
		
				private MappingMapToExcel_file_5.seq1603_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public Enumerator(MappingMapToExcel_file_5.seq1603_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, so later MoveNext calls return false until a fresh enumerator
				/// is taken.
				/// </summary>
				public void Reset()
				{
					
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports how many items have been yielded so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				#region IEnumerator Members

				public object Current
				{
					get
					{
						return current;
					}
				}
		
				#endregion
			}
		}
	}
}
