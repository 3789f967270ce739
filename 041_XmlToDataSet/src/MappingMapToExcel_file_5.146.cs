/*
 * Builds lazily evaluated sequences for an Altova MapForce mapping that walks an ITR5 XML document
 * down to the STCGLossCF amount under ScheduleCFL, a section element and LossSummaryDetail. The
 * filter classes form chains. The innermost stage takes one node from the input and yields ITR5
 * children that have a ScheduleCFL element. The next stage keeps those whose ScheduleCFL holds a
 * given section. The outer stage keeps those whose section leads down to STCGLossCF. The seq_
 * classes yield three items from captured values: a supplied node, a new attribute, and the
 * STCGLossCF text turned into a whole number.
 */
namespace XmlToDataSet
{
	using Altova;
	using System.Collections;
	using Altova.Functions;
	using Altova.Mapforce;
	
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1581_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields exactly three items, one per call, by moving state from 1 to 2 to 3 to 0.
				/// A fourth call finds state 0, skips the loop and returns false. pos counts the
				/// items yielded, so it holds 3 after the last one.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								// First item: the node captured in the closure, passed through
								// unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Second item: a freshly built attribute named by the captured
								// QName, with the boxed text value "n". A new attribute object is
								// made on every enumeration.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Third item: the text of STCGLossCF, reached from the captured
								// node through ScheduleCFL, TotalOfBFLossesEarlierYrs and
								// LossSummaryDetail, with Core.First taking one node at each
								// level. The text is parsed as a decimal and routed through
								// integer and unsigned-long types before becoming a double string,
								// so only a whole number can come out. For example, text "1500"
								// yields the value 1500.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							
							default:
								continue;
						}
					
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outermost filter of the AdjTotBFLossInBFLA chain. It wraps seq1583_filter and keeps only
		/// ITR5 elements whose ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail path ends in at
		/// least one STCGLossCF element.
		/// </summary>
		private class seq1582_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence handed unchanged down to seq1583_filter; this class never reads it
			/// itself.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the input without touching it, so nothing is evaluated until enumeration
			/// starts.
			/// </summary>
			public seq1582_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator on each call, so the same filter can be enumerated more
			/// than once. No work happens until the first MoveNext.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1582_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded item. It is null before the first match and keeps its old value
				/// after MoveNext returns false.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1582_filter closure;
				
				/// <summary>
				/// Enumerator over seq1583_filter's results. It is created lazily in state 1 and
				/// released in state 3 or by Dispose.
				/// </summary>
				private IEnumerator var2_filter;
				
				/// <summary>
				/// 1 means not started, 2 means pulling from the inner enumerator, 3 means the
				/// inner enumerator is exhausted and awaits release, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1582_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so Reset does not restart the sequence: MoveNext
				/// then skips every branch and returns false. A fresh pass needs a new enumerator
				/// from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// pos is incremented just before each true return, so this reads 1 after the first
				/// match.
				/// </summary>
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
				/// Pulls from the inner filter until a candidate passes the full path test and
				/// yields it. On the next call it resumes the same while loop from where the inner
				/// enumerator stopped.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 1)
					{
						state = 2;
						// Building the inner chain here, not in the constructor, keeps the input
						// unread until iteration actually begins.
						var2_filter = new MappingMapToExcel_file_5.seq1583_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// The path is walked again from the candidate: ScheduleCFL,
							// AdjTotBFLossInBFLA and LossSummaryDetail are each reduced to one
							// node by Core.First, and STCGLossCF must exist beneath the last one.
							// The inner filters have already required the first two levels, so
							// this test adds only the last two.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						// Falls through to the state 3 block in the same call, so the inner
						// enumerator is released as soon as it runs dry.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator even when iteration stops early, before state 3 is
				/// reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the AdjTotBFLossInBFLA chain. It keeps ITR5 elements from
		/// seq1584_filter whose ScheduleCFL, as picked by Core.First, has an AdjTotBFLossInBFLA
		/// child. When there are two ScheduleCFL elements, only the picked one is examined.
		/// </summary>
		private class seq1583_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1583_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1583_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1583_filter closure;
				
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1583_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Creates the innermost stage on demand, passing the same input sequence
						// down.
						var2_filter = new MappingMapToExcel_file_5.seq1584_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// An element passes only if AdjTotBFLossInBFLA sits under the
							// ScheduleCFL node that Core.First selects. The innermost filter has
							// already ensured that at least one ScheduleCFL exists.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter. It searches ITR5 elements under one node of the input and keeps those
		/// that have a ScheduleCFL child.
		/// </summary>
		private class seq1584_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1584_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1584_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1584_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR5 children found in state 1; it is released in state 3 or
				/// by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1584_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Only the node that Core.First returns from the input sequence is
						// searched, so any further input items are never visited.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							// ITR5 and ScheduleCFL are matched in different namespace URIs; a
							// ScheduleCFL element in any other namespace does not count.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
							{
								// Current is read again after the test and gives the same element,
								// because MoveNext is not called in between.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields three items for the AdjTotBFLossInBFLA path: the captured node, a new attribute,
		/// and the STCGLossCF value under ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail of the
		/// captured context node. This is the same path that seq1582_filter tests.
		/// </summary>
		private class seq1585_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Context node from which the third item's path is walked.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1585_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1585_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1585_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1585_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the filters, Reset moves to state 0, so the three items are not produced
				/// again.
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
				/// Same pattern as seq1581_seq_: state moves from 1 to 2 to 3 to 0, one item per
				/// call, and false from the fourth call on.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// Builds a new attribute on each enumeration rather than reusing
								// one.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								state = 0;
								// Parses and converts as in seq1581_seq_; the step through
								// unsigned long limits the output to whole numbers. For example,
								// text "250" yields the value 250.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							
							default:
								continue;
						}
					
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the CurrentAYloss chain. It works like seq1582_filter but tests
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail/STCGLossCF.
		/// </summary>
		private class seq1586_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1586_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1586_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1586_filter closure;
				
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1586_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_5.seq1587_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Only the CurrentAYloss step differs from the AdjTotBFLossInBFLA
							// chain. The first two levels have already been required by
							// seq1587_filter and seq1588_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the CurrentAYloss chain. It requires CurrentAYloss under the
		/// ScheduleCFL node that Core.First picks.
		/// </summary>
		private class seq1587_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1587_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1587_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1587_filter closure;
				
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1587_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_5.seq1588_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// An ITR5 element with CurrentAYloss only under a second ScheduleCFL
							// is dropped here, because Core.First supplies a single ScheduleCFL.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Innermost filter of the CurrentAYloss chain; its MoveNext matches seq1584_filter's.
		/// </summary>
		private class seq1588_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1588_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1588_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1588_filter closure;
				
				private IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1588_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// As in seq1584_filter, only one input node is searched for ITR5 children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter_elements_qname.MoveNext())
						{
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence that reads STCGLossCF under
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail, the path that seq1586_filter tests.
		/// </summary>
		private class seq1589_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private IMFNode var3_current;
			
			public seq1589_seq_(IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1589_seq_.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1589_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1589_seq_ closure)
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
								// Same whole-number conversion as the other seq_ classes, applied
								// to the CurrentAYloss path.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							
							default:
								continue;
						}
					
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the TotalLossCFSummary chain. It keeps elements where STCGLossCF exists
		/// under ScheduleCFL/TotalLossCFSummary/LossSummaryDetail.
		/// </summary>
		private class seq1590_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1590_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1590_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1590_filter closure;
				
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1590_filter closure)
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
					if (state == 1)
					{
						state = 2;
						var2_filter = new MappingMapToExcel_file_5.seq1591_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Walks the full path again from the candidate, with Core.First
							// choosing one node per level, and passes the element only if
							// STCGLossCF is present.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Middle filter of the TotalLossCFSummary chain. It requires TotalLossCFSummary under the
		/// picked ScheduleCFL of each element that seq1592_filter yields.
		/// </summary>
		private class seq1591_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq1591_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1591_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1591_filter closure;
				
				private IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1591_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Creates the seq1592_filter stage on demand, passing the same input
						// sequence down.
						var2_filter = new MappingMapToExcel_file_5.seq1592_filter(closure.var1_filter_elements_qname).GetEnumerator();
					}
					if (state == 2)
					{
						while (var2_filter.MoveNext())
						{
							// Checks only the TotalLossCFSummary level; the deeper
							// LossSummaryDetail and STCGLossCF checks are left to seq1590_filter.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
					}
					return false;
				}
				
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		private partial class seq1592_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed down unchanged from seq1590_filter through seq1591_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq1592_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Returns a fresh enumerator that holds this filter as its closure.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq1592_filter.Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_5.seq1592_filter closure;
				
				/// <summary>
				/// Inner enumerator slot; it starts as null.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1, the not-yet-started state used by the sibling enumerators.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1592_filter closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, the finished state in the sibling enumerators, and clears the
				/// yielded count.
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
			}
		}
	}
}
