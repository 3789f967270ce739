/*
 * Lazily selects ITR2 elements from an input sequence and builds three-item output sequences for
 * three kinds of ScheduleCFL loss figures: TotalOfBFLossesEarlierYrs, AdjTotBFLossInBFLA and
 * CurrentAYloss. For each kind, three filter classes are chained, each outer enumerator pulling
 * from the next inner one. The innermost takes the ITR2 children of the input's first item that
 * have a ScheduleCFL child. The middle keeps those whose first ScheduleCFL holds the kind's
 * element, and the outer keeps those where the deeper LossSummaryDetail/LossFrmSpecifiedBusCF path
 * also exists. Each enumerator keeps a resumable integer state between calls and reads its inputs
 * through the closure object that created it; callers call GetEnumerator, then MoveNext, and read
 * Current only after MoveNext returns true.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1554_filter: System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns the next item of the seq1555_filter sequence that passes the deeper
				/// check, or false once the inner sequence runs out. It may pull several inner
				/// items in one call, because items that fail the test are skipped. The state field
				/// records where to resume, so the work is spread across calls rather than done up
				/// front.
				/// </summary>
				public bool MoveNext()
				{
					// The loop is left only through a return or when state is 0. A finished or
					// reset enumerator therefore returns false at once.
					while (state != 0)
					{
						switch (state)
						{
							// First call: leave the switch and fall through to building the inner
							// enumerator.
							case 1:
								break;
							// Later calls jump back into the scan loop and continue from the inner
							// enumerator's current position.
							case 2:
								goto L0;
							// The inner sequence was already exhausted, so go straight to cleanup.
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// The inner enumerator is created only once, on the first call, from the
						// same input this filter was given. It is kept in a field so later calls
						// can continue it.
						this.var2_filter = (new seq1555_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								// Setting state 3 before jumping ensures that a later call, even
								// one after an exception, goes to cleanup rather than reading an
								// ended enumerator.
								state = 3;
								goto L1;
							}
							// Follows only the first ScheduleCFL, then its first
							// TotalOfBFLossesEarlierYrs, then its first LossSummaryDetail, and
							// tests whether any LossFrmSpecifiedBusCF child exists. Later siblings
							// at each level are never examined, so an item passes only if this
							// first-child path reaches the element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						// State stays 2 from the loop, so the next call resumes scanning after
						// this item. pos counts matches returned so far; after the third match,
						// Position is 3.
						this.current = var2_filter.Current;
						pos++;
						return true;
						L1:
						;
						// State is set to 0 before the inner enumerator is released and nulled.
						// Further MoveNext calls then stop at the outer loop and never touch the
						// null field.
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Can be called before enumeration finishes. It releases the inner chain, and
				/// through it the seq1556_filter enumerator and the ITR2 element enumerator it
				/// holds.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Middle filter of the TotalOfBFLossesEarlierYrs chain. It passes on the items from
		/// seq1556_filter whose first ScheduleCFL has at least one TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1555_filter: System.Collections.IEnumerable
		{
			public seq1555_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				// Only the reference is stored; nothing is read until an enumerator's first
				// MoveNext. Each GetEnumerator call creates a separate Enumerator with its own
				// state over this same input.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1555_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Clears the count and sets state to 0, not 1. After Reset, MoveNext returns false
				/// and does not restart the scan, and the inner enumerator is left as it was.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items returned so far by MoveNext. It is 0 before the first successful
				/// call.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
					
				}
				
				/// <summary>
				/// Holds the last item MoveNext returned. It is null before the first successful
				/// call and keeps its last value after enumeration ends.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
					
				}
				
				private object current;
				private int pos;
				/// <summary>
				/// 1 means not started, 2 means scanning with a live inner enumerator, 3 means the
				/// inner enumerator is exhausted, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Owning filter object; the enumerator reads the captured input through it when
				/// building its inner enumerator.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_2.seq1555_filter closure;
				/// <summary>
				/// Lives across MoveNext calls while scanning. It is set to null after cleanup or
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Wraps the innermost filter, so items reaching this test already have a
						// ScheduleCFL child.
						this.var2_filter = (new seq1556_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Checks only the first ScheduleCFL child of the current ITR2 element
							// for a TotalOfBFLossesEarlierYrs element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						this.current = var2_filter.Current;
						pos++;
						return true;
						L1:
						;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost filter shared in shape by all three chains. It turns the raw input into the
		/// ITR2 elements that contain a ScheduleCFL element.
		/// </summary>
		private class seq1556_filter: System.Collections.IEnumerable
		{
			public seq1556_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1556_filter closure)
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
				
				private object current;
				private int pos;
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1556_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// Only the first item of the input sequence is searched, and it is cast to
						// IMFNode. Its child elements named ITR2 in the ITR2 namespace are
						// enumerated; other items of the input are ignored.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// An ITR2 element without any ScheduleCFL child in the master
							// namespace is skipped. The outer filters can therefore always step
							// into a ScheduleCFL.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						;
						state = 0;
						// Releases the element enumerator as soon as it is exhausted instead of
						// waiting for Dispose.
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
		/// Fixed three-item sequence: a given node, a new attribute valued "n", then the
		/// TotalOfBFLossesEarlierYrs loss amount as a string taken from var3_current.
		/// </summary>
		private class seq1557_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// The first argument is returned as the first item unchanged, the QName names the
			/// created attribute, and the node is the element whose ScheduleCFL data is read.
			/// </summary>
			public seq1557_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1557_seq_ closure)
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
				
				private object current;
				private int pos;
				/// <summary>
				/// Counts down the three outputs. A value of 1, 2 or 3 selects the next item to
				/// produce, and 0 means all three have been produced.
				/// </summary>
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1557_seq_ closure;
				/// <summary>
				/// Each call produces exactly one item and moves state on by one. Three calls
				/// return true, and every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The caller's node is handed back as is. No copy is made here.
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Built anew on each pass through this state. Its value is the
								// fixed string "n", boxed for the attribute call.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first element on the
								// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/LossFrmSpecifiedBusCF
								// path. The text is parsed as a decimal, turned into an integer,
								// passed through an unsigned long, and then converted back through
								// decimal and double into a string. For example, the text 1500
								// stays the number 1500 at every step before it is formatted
								// again.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, after the third item or after Reset.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
			
		}
		
		/// <summary>
		/// Outer filter of the AdjTotBFLossInBFLA chain. It works like seq1554_filter but pulls
		/// from seq1559_filter.
		/// </summary>
		private class seq1558_filter: System.Collections.IEnumerable
		{
			public seq1558_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1558_filter closure)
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
				
				private object current;
				private int pos;
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1558_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						this.var2_filter = (new seq1559_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Same first-child path test as the TotalOfBFLossesEarlierYrs chain,
							// but stepping through AdjTotBFLossInBFLA before LossSummaryDetail and
							// LossFrmSpecifiedBusCF.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						this.current = var2_filter.Current;
						pos++;
						return true;
						L1:
						;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Middle filter of the AdjTotBFLossInBFLA chain. It passes ITR2 elements from
		/// seq1560_filter whose first ScheduleCFL has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1559_filter: System.Collections.IEnumerable
		{
			public seq1559_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1559_filter closure)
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
				
				private object current;
				private int pos;
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1559_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						this.var2_filter = (new seq1560_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Only the first ScheduleCFL is checked. A second ScheduleCFL that
							// holds the element does not let the item pass.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						this.current = var2_filter.Current;
						pos++;
						return true;
						L1:
						;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost filter of the AdjTotBFLossInBFLA chain. Its logic matches seq1556_filter
		/// exactly: ITR2 children of the input's first item that have a ScheduleCFL.
		/// </summary>
		private class seq1560_filter: System.Collections.IEnumerable
		{
			public seq1560_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1560_filter closure)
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
				
				private object current;
				private int pos;
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1560_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// As in the other innermost filters, the search starts from the first
						// input item alone.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						;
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
		/// Three-item sequence for the AdjTotBFLossInBFLA amount. It has the same order and states
		/// as seq1557_seq_, and only the element read in the third item differs.
		/// </summary>
		private class seq1561_seq_: System.Collections.IEnumerable
		{
			public seq1561_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1561_seq_ closure)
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
				
				private object current;
				private int pos;
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1561_seq_ closure;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								this.current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Same parse and convert chain as the TotalOfBFLossesEarlierYrs
								// value, applied to the first LossFrmSpecifiedBusCF under
								// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdjTotBFLossInBFLA","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
								pos++;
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
		/// Outer filter of the CurrentAYloss chain. It pulls from seq1563_filter and keeps items
		/// whose full first-child path reaches LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq1562_filter: System.Collections.IEnumerable
		{
			public seq1562_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1562_filter closure)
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
				
				private object current;
				private int pos;
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1562_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						this.var2_filter = (new seq1563_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Steps through CurrentAYloss instead of a brought-forward loss
							// element. Each level still takes only its first matching child.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
							{
								break;
							}
							state = 2;
						}
						this.current = var2_filter.Current;
						pos++;
						return true;
						L1:
						;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Middle filter of the CurrentAYloss chain. It keeps items whose first ScheduleCFL has a
		/// CurrentAYloss child.
		/// </summary>
		private class seq1563_filter: System.Collections.IEnumerable
		{
			public seq1563_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1563_filter closure)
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
				
				private object current;
				private int pos;
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1563_filter closure;
				private System.Collections.IEnumerator var2_filter;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						this.var2_filter = (new seq1564_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							// Items whose first ScheduleCFL lacks CurrentAYloss are skipped
							// without being returned, and the scan continues with the next one.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
							{
								break;
							}
							state = 2;
						}
						this.current = var2_filter.Current;
						pos++;
						return true;
						L1:
						;
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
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
		/// Innermost filter of the CurrentAYloss chain, with the same ITR2 and ScheduleCFL
		/// selection as the other two chains.
		/// </summary>
		private class seq1564_filter: System.Collections.IEnumerable
		{
			public seq1564_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1564_filter closure)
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
				
				private object current;
				private int pos;
				private int state = 1;
				
				private XmlToDataSet.MappingMapToExcel_file_2.seq1564_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						state = 2;
						// An empty ITR2 child sequence makes the first MoveNext go straight to
						// cleanup and return false.
						this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2","http://incometaxindiaefiling.gov.in/ITR2"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/master"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							{
								break;
							}
							state = 2;
						}
						this.current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						;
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
		
		private partial class seq1565_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Captures the node returned first, the QName for the "n" attribute, and the element
			/// the CurrentAYloss value is read from.
			/// </summary>
			public seq1565_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Each enumerator keeps its own state and count but reads all three captured
				/// values through the shared closure.
				/// </summary>
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_2.seq1565_seq_ closure)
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
				
				private object current;
				private int pos;
				/// <summary>
				/// Starts at 1 so that the first step produces the first of the captured items.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Source of the captured node, QName and current element for every step.
				/// </summary>
				private XmlToDataSet.MappingMapToExcel_file_2.seq1565_seq_ closure;
			}
			
		}
		
	}
	
}
